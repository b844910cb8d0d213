using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;

namespace Sales_Stocks
{
    public class Taswya : System.Windows.Forms.Form
    {
        System.IO.Ports.SerialPort scannerSerialPort;
        private System.Windows.Forms.ComboBox itemslist;
        private System.Windows.Forms.Label unit_label;
        private System.Windows.Forms.TextBox quantitytxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox unitname;
        private System.Windows.Forms.ComboBox unitid;
        private System.Windows.Forms.DataGridView Bill_Items_GV;
        private System.Windows.Forms.Button _add;
        private System.Windows.Forms.Button save;
        private System.Windows.Forms.TextBox price;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox sum;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label ajaz_talf;
        private System.Windows.Forms.TextBox ajaz_sum;
        private System.Windows.Forms.ComboBox stock;
        private System.Windows.Forms.ComboBox stockid;
        private System.Windows.Forms.Label stock_label;
        private System.Windows.Forms.TextBox searchitems;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.DateTimePicker bill_date;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label items_count;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox notes;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox billno_txt;
        private System.Windows.Forms.Panel panel_total_account;
        private System.Windows.Forms.Panel panel_items;
        int processid = 8;
        private System.Windows.Forms.Label title;
        private System.Windows.Forms.TextBox barcode;
        private System.Windows.Forms.Label barcode_label;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox sgroupid;
        private System.Windows.Forms.ComboBox sgroup;
        private System.Windows.Forms.ComboBox sdepartid;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox sdepart;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Panel search_panel;
        private System.Windows.Forms.Panel classing_panel;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel keyspanel;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Panel item_panel;
        private System.Windows.Forms.Label barcode2;
        private System.Windows.Forms.Label barcode1;
        int ProcessNo = 0;
        bool Edit = false;
        private System.Windows.Forms.Panel itempaneloutexpire;
        private System.Windows.Forms.Label expire_label;
        private System.Windows.Forms.ComboBox Ajaz_Zyda;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox zyda_sum;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tot_txt;
        private System.Windows.Forms.TextBox expiredate;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.ComboBox branchid;
        private System.Windows.Forms.Label branch_l;
        private System.Windows.Forms.ComboBox branch;
        private DataGridViewTextBoxColumn itemcode_col;
        private DataGridViewTextBoxColumn unitid_col;
        private DataGridViewTextBoxColumn Ajaz_Zyda_col;
        private DataGridViewTextBoxColumn ajaz_zyda_0_1;
        private DataGridViewTextBoxColumn item_col;
        private DataGridViewTextBoxColumn quantity_col;
        private DataGridViewTextBoxColumn unit_col;
        private DataGridViewTextBoxColumn price_col;
        private DataGridViewTextBoxColumn sum_col;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewTextBoxColumn expirecode_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        int formMode = 0;          // 0=starting search  1=normal search   2=classing 3=barcode
        #region Form_Actions
        public Taswya(bool talf)
        {
            this.InitializeComponent();
            this.datafill();
            editions(talf);
        }

        void editions(bool talf)
        {

            if (Sales_Stocks.Sale_Stock.NoBillStocks)
            {
                stock.Visible = false;
                stock_label.Visible = false;
                stockid.SelectedIndex = 0;
            }
            if (Sales_Stocks.Sale_Stock.NoUnits)
            {
                unit_label.Visible = false;
                unitname.Visible =false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
                item_panel.Left -= 135;
                item_panel.Width += 135;
            }
            if (Sales_Stocks.Sale_Stock.NOBarcode)
            {
                barcode.Visible = false;
                barcode_label.Visible = false;
                barcode1.Visible = false;
                barcode2.Visible = false;
              
            }
            else
            {
                SetupBarcode();
            }
            if (Sales_Stocks.Sale_Stock.NO_Control_Items)
            {
                expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
                itempaneloutexpire.Left -= 155;
                itempaneloutexpire.Width += 155;
                
            }
            else
            {
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sales_Stocks.Sale_Stock.Control_string;
                expire_label.Text = Sales_Stocks.Sale_Stock.Control_string;
                if (Sales_Stocks.Sale_Stock.Serialing_Items)
                {
                    expire_label.BorderStyle = BorderStyle.Fixed3D;
                    expire_label.Click += new EventHandler(expire_label_Click);
                }
            }
            if (talf)
            {
                Bill_Items_GV.Columns["Ajaz_Zyda_col"].Visible = false;
                Ajaz_Zyda.Visible = false;
                Ajaz_Zyda.SelectedIndex = 0;
                panel_items.Width -= 70;
                itempaneloutexpire.Left -= 70;
                expiredate.Left -= 70;
                expire_label.Left -= 70;
                title.Text = "محضر اصناف تالفة";
                this.Text = "محضر اصناف تالفة";
                processid = 9;
                ajaz_talf.Text = "الاجمالى";
                panel_total_account.Width -= 320;
            }


        }
        #endregion
        public Taswya(int Processno,bool talf)
        {
            this.InitializeComponent();
            this.datafill();
            editions(talf);
            ProcessNo = Processno;
            Edit = true;
            databind();
            this.Name = this.Name + " " + Processno.ToString();
            this.Text = this.Text + " " + Processno.ToString();
        }
        private void Saleing_Load(object sender, System.EventArgs e)
        {
            if (Versions.ProgramVersion.CarsSystem)
            {
                label12.Text = Sales_Stocks.Sale_Stock.Item_string;
                item_col.HeaderText = Sales_Stocks.Sale_Stock.Item_string;
                label18.Text = Sales_Stocks.Sale_Stock.Depart_string;
                label19.Text = Sales_Stocks.Sale_Stock.Group_string;
                unit_label.Text = Sales_Stocks.Sale_Stock.unit_string;
                unit_col.HeaderText = Sales_Stocks.Sale_Stock.unit_string;
            }
            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;
            this.WindowState = FormWindowState.Maximized;
            this.itemslist.SelectedIndex = -1;
            if (GeneralSetting.Settings.ItemsDefaultEntery == 0) this.ItemStartSearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 1) this.SearchMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 2) this.ClassingMode();
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 3) this.BarCodeMode();
        }
        private void datafill()
        {
            items such = new items();
            System.Data.DataSet ds;
            ds = such.GetSearchedItemsDS("");
            this.itemslist.DataSource = ds.Tables[0];
            this.itemslist.DisplayMember = "itemname";
            this.itemslist.ValueMember = "itemcode";

            Branch[] brs_group;
            barnchs brs = new barnchs();
            brs_group = brs.GetAllBranchs();
            foreach (Branch br in brs_group)
            {
                branch.Items.Add(br.Branchtname);
                branchid.Items.Add(br.Branchid);
            }
            if (Sales_Stocks.Versions.ProgramVersion.Branchs == 0)
            {
                branch.Visible = false;
                branch_l.Visible = false;
                branch.SelectedIndex = 0;
            }
            else { branchid.Text = Sales_Stocks.Stationdata.BranchID.ToString(); }


            departs dall = new departs();
            Department[] deps = dall.GetDeparts();

            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            foreach (Department dep in deps)
            {
                sdepart.Items.Add(dep.departname);
                sdepartid.Items.Add(dep.departid);
            }

            if (Sales_Stocks.Versions.ProgramVersion.groups_Separated_from_Departs) getsgroups(0);
            Taswyas Tas = new Taswyas();
            billno_txt.Text = Tas.NewProcessNo().ToString();

        }
        private void databind()
        {
            Taswyas Tas = new Taswyas();
            Sales_Stocks.Taswya_Process thisprocus;
            Taswya_Item[] Tasitems = Tas.GetTaswya(ProcessNo, out thisprocus);
            foreach (Taswya_Item item in Tasitems)
            {
                int rowsno;
                rowsno = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[rowsno].Cells["itemcode_col"].Value = item.itemcode.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["unitid_col"].Value = item.unitid.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["item_col"].Value = item.item.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["unit_col"].Value = item.unit.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["quantity_col"].Value = item.quantity.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["price_col"].Value = item.price.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["sum_col"].Value = Math.Round(item.price * item.quantity, 2).ToString();
                Bill_Items_GV.Rows[rowsno].Cells["netprice"].Value = item.netprice.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["expiring_col"].Value = item.expiring;
                Bill_Items_GV.Rows[rowsno].Cells["ajaz_zyda_0_1"].Value = item.type;
                Bill_Items_GV.Rows[rowsno].Cells["Ajaz_Zyda_col"].Value = Ajaz_Zyda.Items[item.type];
                if (item.expiring) Bill_Items_GV.Rows[rowsno].Cells["expiredate_col"].Value = item.expiredate.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["expirecode_col"].Value = item.expirecode.ToString();


            }
            countItems();
            // stock
            stocks snn = new stocks();
            branchid.Text = snn.Getstock(Tasitems[0].stockid).branchid.ToString();
            stockid.Text = Tasitems[0].stockid.ToString();
            // date
            bill_date.Value = thisprocus.edate;
            // Amounts
            ajaz_sum.Text = thisprocus.AjazSum.ToString();
            zyda_sum.Text = thisprocus.ZydaSum.ToString();
            // notes
            notes.Text = thisprocus.notes.ToString();
            // processno
            billno_txt.Text = thisprocus.Processno.ToString();
            ProcessNo = thisprocus.Processno;
        }
        int idlist = 0;
        #region ItemListOperations

        private void itemslist_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
               int.TryParse(itemslist.SelectedValue.ToString(),out idlist);
            }
            catch { }
            if (idlist != 0 && itemslist.SelectedIndex !=-1)
            {
                items sa = new items();
                Sales_Stocks.item item = sa.GetItem(idlist);
                unitname.Items.Clear();
                unitid.Items.Clear();
                foreach (itemunit un in item.units)
                {
                    unitname.Items.Add(un.unitname);
                    unitid.Items.Add(un.unitid);
                }
                if (item.unitstype == 0 || unitname.Items.Count == 1)
                {
                    unitname.Enabled = false;
                    unitid.SelectedIndex = 0;
                }
                else
                {
                    unitname.Enabled = true;
                    unitid.Text = item.dunitid.ToString();

                }
                expiredate.Enabled = item.expiring;
            }
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }


        }

        private void unitname_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        private void unitid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            items it = new items();
            units un = new units();
            int unid = 0;
            int.TryParse(unitid.Text.ToString(), out unid);
            stocks stn = new stocks();
            price.Text = (Math.Round(un.GetUnitQ(unid) * it.GetItemNetprice(idlist, int.Parse(branchid.Text)),2)).ToString();

            calc();
        }

        #endregion
        #region ItemDataOperations
        private void savecompontent_Click(object sender, System.EventArgs e)
        {
            AddToBill();
        }
        private void expire_label_Click(object sender, EventArgs e)
        {
            if (expiredate.Enabled == false) return;
            if (check_addtobill() == false) return;
            Serials_entry see = new Serials_entry(false, false, new string[0]);
            see.ShowDialog();
            treatSerials();
        }

        private void treatSerials()
        {
            if (Serials_entry.Serials.Length != 0)
            {
                string[] rep_serails = new string[0];
                for (int j = 0; j < Serials_entry.Serials.Length; j++)
                {
                    expiredate.Text = Serials_entry.Serials[j];
                    if (repeatedserial())
                    {
                        Array.Resize(ref rep_serails, rep_serails.Length + 1);
                        rep_serails[rep_serails.Length - 1] = Serials_entry.Serials[j];
                        continue;
                    }
                    additemtobill();
                }
                if (rep_serails.Length != 0)
                {
                    Sales_Stocks.Serials_entry see = new Serials_entry(false, false, rep_serails);
                    see.ShowDialog();
                    treatSerials();
                }
                else clearAfterAdd();
            }
        }
        private bool check_addtobill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return false;
            }
            double quantity = 0;
            double.TryParse(quantitytxt.Text.ToString(), out quantity);
            if (quantity == 0)
            {
                MessageBox.Show("ادخل الكمية");
                quantitytxt.ResetText();
                quantitytxt.Focus();
                return false;
            }
            if (unitname.SelectedIndex == -1)
            {
                MessageBox.Show("اختر وحدة أولاً");
                unitname.Focus();
                return false;
            }
            double pricee = 0;
            double.TryParse(price.Text.ToString(), out pricee);

            if (pricee == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return false;

            }
            if (Ajaz_Zyda.SelectedIndex  == -1)
            {
                MessageBox.Show("يرجى تحديد عـجـز أو زيادة ");
                Ajaz_Zyda.Focus();
                return false;
            }

            return true;
        }
        private void AddToBill()
        {
            if (check_addtobill() == false) return;
            
            if (expiredate.Enabled && repeatedserial())
            {
                expiredate.Focus();
            }
            else additemtobill();
            clearAfterAdd();
        }

        void additemtobill()
        {
            if (Addable())
            {
                int rowsno;
                rowsno = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[rowsno].Cells["itemcode_col"].Value = idlist.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["unitid_col"].Value = unitid.Text.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["item_col"].Value = itemslist.Text.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["unit_col"].Value = unitname.Text.ToString();
                double quantity = 0;
                double.TryParse(quantitytxt.Text.ToString(), out quantity);
                double pricee = 0;
                double.TryParse(price.Text.ToString(), out pricee);
                double sume = 0;
                double.TryParse(sum.Text.ToString(), out sume);
                Bill_Items_GV.Rows[rowsno].Cells["quantity_col"].Value = quantity.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["price_col"].Value = pricee.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["sum_col"].Value = sume.ToString();
                if (expiredate.Enabled)
                {
                    Bill_Items_GV.Rows[rowsno].Cells["expiredate_col"].Value = expiredate.Text.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[rowsno].Cells["expirecode_col"].Value = "0";
                    Bill_Items_GV.Rows[rowsno].Cells["expiredate_col"].Value ="";
                }
                Bill_Items_GV.Rows[rowsno].Cells["expiring_col"].Value = expiredate.Enabled;
                Bill_Items_GV.Rows[rowsno].Cells["Ajaz_Zyda_col"].Value = Ajaz_Zyda.Text.ToString();
                Bill_Items_GV.Rows[rowsno].Cells["ajaz_zyda_0_1"].Value = Ajaz_Zyda.SelectedIndex.ToString();
                items bnbn = new items();
                Bill_Items_GV.Rows[rowsno].Cells["netprice"].Value = bnbn.GetcompoundUnitCost(idlist, int.Parse(branchid.Text));
                Bill_Items_GV.Rows[rowsno].Selected = true;
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = rowsno;
                if (Ajaz_Zyda.SelectedIndex == 0)
                {
                    double cum = 0;
                    double.TryParse(ajaz_sum.Text.ToString(), out cum);
                    ajaz_sum.Text = (cum + sume).ToString();
                }
                else
                {
                    double cum = 0;
                    double.TryParse(zyda_sum.Text.ToString(), out cum);
                    zyda_sum.Text = (cum + sume).ToString();
                }
                countItems();

            }
            else
            {
                MessageBox.Show("تم اضافةهذا الصنف من قبل");
                itemslist.Focus();
            }
           
        }

        void clearAfterAdd()
        {
            if (refill)
            {
                fill("");
                refill = false;
            }
            nomode();

        }
        private void countItems()
        {
            items_count.Text = Bill_Items_GV.Rows.Count.ToString();
            if (Bill_Items_GV.Rows.Count == 0)
            {
                branch.Enabled = true;
                stock.Enabled = true;
            }
            else
            {
                branch.Enabled = false;
                stock.Enabled = false;
            }
        }
        private bool Addable()
        {
            int last;
            last = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < last; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (price.Text.ToString() == Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                    {
                        if (expiredate.Enabled)
                        {
                            if (expiredate.Text == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                            {
                                Bill_Items_GV.Rows[i].Selected = true;
                                Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                return false;
                            }
                        }
                        else
                        {
                            Bill_Items_GV.Rows[i].Selected = true;
                            Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                            return false;
                        }
                            
                    }
                }
            }
            return true;
        }
        bool repeatedserial()
        {
            if (expiredate.Enabled == false) return true;
            items ite = new items();
            if (Sales_Stocks.Sale_Stock.Serialing_Items)
            {


                int count = Bill_Items_GV.Rows.Count;
                for (int i = 0; i < count; i++)
                {
                    bool expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                    if (expiring)
                        if (expiredate.Text == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                        {
                            System.Windows.Forms.MessageBox.Show(" يرجى التاكد من ادخال " + Sales_Stocks.Sale_Stock.Control_string + " غير مكرر");
                            return true;
                        }
                }

                if (Ajaz_Zyda.SelectedIndex==1)
                {
                    
                    int cod = 0;
                    if (ite.ASerialCode(expiredate.Text, out cod))
                    {
                        if (Edit && ite.ASerialCode_zyda(cod, idlist, ProcessNo))
                        {
                            return false;
                        }
                        System.Windows.Forms.MessageBox.Show(" يرجى التاكد من ادخال " + Sales_Stocks.Sale_Stock.Control_string + " غير مكرر");
                        return true;
                    }
                }
                else if (Ajaz_Zyda.SelectedIndex == 0)
                {
                   
                    if (ite.GetExpireCode(idlist, expiredate.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(" يرجى التاكد من ادخال " + Sales_Stocks.Sale_Stock.Control_string + " صحيح");
                        return true;
                    }
                }


                
            }
            else
            {
                if (Sales_Stocks.Sale_Stock.FormatedExpireDate(expiredate.Text) == false)
                {
                    System.Windows.Forms.MessageBox.Show(" يرجى التاكد من ادخال " + Sales_Stocks.Sale_Stock.Control_string + " صحيح");
                    return true;
                }
                if (Ajaz_Zyda.SelectedIndex == 0)
                {
                   
                    if (ite.GetExpireCode(idlist, expiredate.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(" يرجى التاكد من ادخال " + Sales_Stocks.Sale_Stock.Control_string + " صحيح");
                        return true;
                    }
                }
                                
                
                
            }
            return false;
        }
        void nomode()
        {

            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            price.ResetText();
            sum.ResetText();
            expiredate.ResetText();
            idlist = 0;
            itemslist.SelectedIndex = -1;
            itemslist.ResetText();
            if (formMode == 1)
            {
                if (GeneralSetting.Settings.resetSearchTextWithAdding) searchitems.ResetText();
                searchitems.Focus();
            }
            else if (formMode == 3)
            {
                barcode.ResetText();
                barcode.Focus();
            }
            else if (formMode == 2)
            {
                sdepart.Focus(); sdepart.DroppedDown = true;
            }
            else if (formMode == 0)
            {
                itemslist.Focus();
            }
        }

        bool refill = false;
        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    string item = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string id = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                    itemslist.Text = item;
                    int foundd = int.Parse(id.ToString());
                    if (itemslist.SelectedIndex == -1 || foundd != idlist)
                    {
                        System.Console.Beep();
                        searchitems.ResetText();
                        items it = new items();
                        System.Data.DataSet ds;
                        ds = it.GetSearchedItemDS(foundd);
                        this.itemslist.DataSource = ds.Tables[0];
                        this.itemslist.DisplayMember = "itemname";
                        this.itemslist.ValueMember = "itemcode";
                        this.itemslist.Text = item.ToString();
                        refill = true;
                    }
                    idlist = foundd;
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    Ajaz_Zyda.Text= Bill_Items_GV.Rows[e.RowIndex].Cells["Ajaz_Zyda_col"].Value.ToString();
                    expiredate.Enabled = (bool)Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                    if (expiredate.Enabled) expiredate.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString();
                    double cumpa = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out cumpa);
                    sum.Text = cumpa.ToString();
                    if (Ajaz_Zyda.SelectedIndex == 0)
                    {
                        double cum = 0;
                        double.TryParse(ajaz_sum.Text.ToString(), out cum);
                        ajaz_sum.Text= Math.Round(cum - cumpa, 2).ToString();
                    }
                    else
                    {
                        double cum = 0;
                        double.TryParse(zyda_sum.Text.ToString(), out cum);
                        zyda_sum.Text = Math.Round(cum - cumpa, 2).ToString();
                    }
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                    itemslist.Focus();

                }
                else if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                {
                    DialogResult diag;
                    diag = MessageBox.Show("هل تريد حذف هذاالصنف من المحضر\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(), "تاكيد حذف الصنف من المحضر", MessageBoxButtons.YesNo);
                    if (diag == DialogResult.Yes)
                    {

                        double cumpa = 0;
                        double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out cumpa);
                        if (Bill_Items_GV.Rows[e.RowIndex].Cells["ajaz_zyda_0_1"].Value.ToString() == "0")
                        {
                            double cum = 0;
                            double.TryParse(ajaz_sum.Text.ToString(), out cum);
                            ajaz_sum.Text = (Math.Round(cum - cumpa, 2)).ToString();
                        }
                        else
                        {
                            double cum = 0;
                            double.TryParse(zyda_sum.Text.ToString(), out cum);
                            zyda_sum.Text = (Math.Round(cum - cumpa, 2)).ToString();
                        }

                        Bill_Items_GV.Rows.RemoveAt(e.RowIndex);

                        countItems();
                    }

                }
            }
        }
        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                string fullstr = ((TextBox)sender).Text.ToString();
                char[] str = fullstr.ToCharArray();
                foreach (char chr in str)
                {
                    if (chr.ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
                }
            }
            else if (char.IsDigit(e.KeyChar) || e.KeyChar == (char)8) { e.Handled = false; }
            else { e.Handled = true; }

        }
        bool calcQ = false;
        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            if (quantitytxt.Focused)
            {
                calc();
                calcQ = false;
                if (quantitytxt.Text.Length == 0) calcQ = true;
            }
        }
        #region Calculations
        void calc()
        {
            double calcq = 0;
            double.TryParse(quantitytxt.Text.ToString(), out calcq);
            double calcprice = 0;
            double.TryParse(price.Text.ToString(), out calcprice);
            double total = 0;
            total = Math.Round(calcq * calcprice,2);
            sum.Text = total.ToString();
        }

        void rev_calc()
        {
            double calcq = 0;
            double.TryParse(quantitytxt.Text.ToString(), out calcq);
            double calcprice = 0;
            double.TryParse(price.Text.ToString(), out calcprice);
            double total = 0;
            double.TryParse(sum.Text.ToString(), out total);
            if (total != (Math.Round(calcq * calcprice, 2)) && total != 0)
            {
                if (calcprice == 0 && calcq == 0) sum.ResetText();
                else if ((calcq == 0 && calcprice != 0) || calcQ)
                {
                    calcq = Math.Round(total / calcprice, 3);
                    quantitytxt.Text = calcq.ToString();
                    calcQ = true;
                }
                else
                {
                    calcprice = total / calcq;
                    calcQ = false;
                    price.Text = Math.Round(calcprice, 3).ToString();

                }
            }
            if (total == 0) price.Text = "0";
        }

        private void price_TextChanged(object sender, EventArgs e)
        {
            if (price.Focused)
                calc();
        }

        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused)
            {
                rev_calc();
            }
        }
        #endregion
        #endregion

        #region FORM_Actions

        private void stock_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            stockid.SelectedIndex = stock.SelectedIndex;
        }

        private void stockid_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            stock.SelectedIndex = stockid.SelectedIndex;
        }

        #region FORM_Keys

        private void purchasing_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyData.ToString() == Keys.Return.ToString())
            {
                if (searchitems.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                }
                else if (sgroup.Focused)
                {
                    itemslist.Focus();
                    itemslist.DroppedDown = true;
                }
                else if (barcode.Focused) { }
                else SendKeys.Send("{tab}");

            }
            else if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                SearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                ClassingMode(); ;
            }
            else if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddToBill();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {

                saves();

            }
            else if (e.KeyData.ToString() == Keys.F5.ToString() && Sales_Stocks.Sale_Stock.NOBarcode==false)
            {
                BarCodeMode();
            }
            else if (e.KeyData.ToString() == Keys.F7.ToString())
            {
                ItemStartSearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                if (idlist != 0)
                {
                    itemdata itms = new itemdata(idlist);
                    itms.Show();
                }
                else itemslist.Focus();
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                Close();
            }

        }
        private void ItemStartSearchMode()
        {
            formMode = 0;
            searchitems.Focus();
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            itemslist.Focus();

        }
        private void SearchMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            searchitems.Focus();
            formMode = 1;

        }
        private void ClassingMode()
        {
            search_panel.Visible = false;
            classing_panel.Visible = true;
            sdepart.Focus();
            formMode = 2;
        }
        private void BarCodeMode()
        {
            search_panel.Visible = true;
            classing_panel.Visible = false;
            barcode.ResetText();
            barcode.Focus();
            formMode = 3;
        }
        #endregion
        #region FORM_BUTTONS
        private void save_Click(object sender, System.EventArgs e)
        {
            saves();
        }
        private void saves()
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show("لم يتم اضافة اصناف فى المحضر بعد");
                itemslist.Focus();
                return;
            }
            if (checkstock())
            {
                #region check no stop
                Taswya_Process sell = default(Taswya_Process);
                sell.edate = this.bill_date.Value;
                double amount = 0;
                double.TryParse(ajaz_sum.Text.ToString(), out amount);
                sell.AjazSum = amount;
                double.TryParse(zyda_sum.Text.ToString(), out amount);
                sell.ZydaSum = amount;
                sell.notes = notes.Text.ToString();
                sell.processid = processid;
                sell.Processno = ProcessNo;
                Taswyas sells = new Taswyas();
                string hint = "";
                if (branch.Visible) hint += branch.Text + "\n";
                hint += stock.Text;
                if (checkDemo())
                {
                    this.Cursor = Cursors.WaitCursor;
                    sells.Send_Taswya(sell, ps(), hint);
                    GnoMode();
                    this.Cursor = Cursors.Default; ;
                    if (Edit)
                    {
                        this.Close();
                    }
               }
                #endregion
            }
        }
        private bool checkDemo()
        {
            if (Versions.ProgramVersion.demo == false) return true;
            bool ok = true;
            Taswyas sans = new Taswyas();
            if (sans.movesCount() >= 50)
            {
                ok = false;
                System.Windows.Forms.MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
            }
            return ok;
        }
        bool checkstock()
        {
            if (Edit)
            {
                return checkstockedit();
            } else
            {
                return checkstock_newTaswya();
            }
        }
        private bool checkstock_newTaswya()
        {
            Taswya_Item[] checkitems = sum_taswya_ajaz();
            items nac = new items();
            foreach (Taswya_Item cheit in checkitems)
            {
                int res = 0;
                if (cheit.expiring) res = nac.GetExpireCode(cheit.itemcode, cheit.expiredate);
                double remain = 0;
                if (Versions.ProgramVersion.units_separated == false)
                    remain = nac.GetItem_Stock_Expires_onestock(cheit.itemcode, cheit.stockid, res);
                else remain = nac.GetItem_Stock_Expires_onestocks_separtedUnits(cheit.itemcode, cheit.stockid, res, cheit.unitid);
                if (remain < cheit.quantity)
                {
                    System.Windows.Forms.MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بخصم تلك الكمية من الصنف  \n" + cheit.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;
        }
        private Taswya_Item[] sum_taswya_ajaz()
        {
            int rows = Bill_Items_GV.RowCount;
            Sales_Stocks.Taswya_Item[] Items = new Taswya_Item[0];
            units us = new units();
            for (int i = 0; i < rows; i++)
            {
                if (int.Parse(Bill_Items_GV.Rows[i].Cells["ajaz_zyda_0_1"].Value.ToString()) == 0)
                {
                    int len = Items.Length;
                    bool not_exist = true;
                    for (int j = 0; j < len; j++)
                    {
                        if (Items[j].itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                        {
                            if (Versions.ProgramVersion.units_separated == false || (Versions.ProgramVersion.units_separated == true && Items[j].unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                            {
                                if (Items[j].expiring == false && (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value == false || Items[j].expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                {

                                    Items[j].quantity = Items[j].quantity + us.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                                    not_exist = false;
                                }

                            }

                        }
                    }
                    if (not_exist)
                    {
                        Array.Resize<Sales_Stocks.Taswya_Item>(ref Items, len + 1);
                        Items[len].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                        Items[len].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                        Items[len].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                        Items[len].quantity = us.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                        Items[len].stockid = int.Parse(stockid.Text);
                        Items[len].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                        if (Items[len].expiring) Items[len].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                    }
                }
            }
            return Items;
        }
        private bool checkstockedit()
        {
            Taswyas nca = new Taswyas();
            Taswya_Item[] Items = nca.Get_Sumed_TaswyaItems(ProcessNo);
            items ni = new items();
            int stockid2 = int.Parse(stockid.Text);
            foreach (Taswya_Item cheit in Items)
            {
                double remain = 0;

                if (Versions.ProgramVersion.units_separated == false)
                    remain = ni.GetItem_Stock_Expires_onestock(cheit.itemcode, cheit.stockid, cheit.expirecode);
                else remain = ni.GetItem_Stock_Expires_onestocks_separtedUnits(cheit.itemcode, cheit.stockid, cheit.expirecode, cheit.unitid);
                double thissell = 0;
                if (cheit.stockid == stockid2)
                    thissell = bst(cheit.itemcode, cheit.expirecode, cheit.expiredate,cheit.unitid);
                double after = 0;
                string msg = "";
                if (cheit.type == 0)
                {
                    after = remain + cheit.quantity - thissell;
                    if (thissell == 0) after = 0;
                    msg = "إن رصيد الصنف الحالى لا يسمح بخصم تلك الكمية من الصنف  ";
                    if (remain<0 || after < 0)
                    {
                        stocks stks = new stocks();
                        msg += "\n" + stks.Getstock(cheit.stockid).stockname;
                        System.Windows.Forms.MessageBox.Show(msg + "\n" + ni.GetItemName(cheit.itemcode) + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                        return false;
                    }
                }else
                {
                    after = remain +  thissell - cheit.quantity;
                    msg = "إن رصيد الصنف الحالى لا يسمح بخصم كمية من الصنف المسجل فى المحضر السابق كزيادة ";
                    if (thissell < cheit.quantity && after < 0)
                    {
                        stocks stks = new stocks();
                        msg += "\n" + stks.Getstock(cheit.stockid).stockname;
                        System.Windows.Forms.MessageBox.Show(msg + "\n" + ni.GetItemName(cheit.itemcode) + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                        return false;
                    }

                }

            }
            Taswya_Item[] newItems = sum_taswya_ajaz();
            foreach (Taswya_Item cheit in newItems)
            {
                bool inOld = false;
                foreach (Taswya_Item old in Items)
                {
                    if (old.stockid == stockid2 && old.itemcode == cheit.itemcode
                        && (Versions.ProgramVersion.units_separated == false || old.unitid == cheit.unitid)
                        && (old.expirecode == 0 && cheit.expiring == false || old.expiredate == cheit.expiredate))
                        inOld = true;
                }
                if (inOld) continue;
                int res = 0;
                if (cheit.expiring) res = ni.GetExpireCode(cheit.itemcode, cheit.expiredate);
                double remain = 0;
                if (Versions.ProgramVersion.units_separated == false)
                    remain = ni.GetItem_Stock_Expires_onestock(cheit.itemcode, cheit.stockid, res);
                else remain = ni.GetItem_Stock_Expires_onestocks_separtedUnits(cheit.itemcode, cheit.stockid, res, cheit.unitid);
                if (remain < cheit.quantity)
                {
                    System.Windows.Forms.MessageBox.Show("إن رصيد الصنف الحالى لا يسمح بخصم تلك الكمية من الصنف  \n" + cheit.item + "\nحيث يسبب ذلك فى تحويل رصيد الصنف بالسالب");
                    return false;
                }
            }
            return true;

        }
        private double bst(int itemcode, int expirecode, string expiredate,int unitid)
        {
            int rows = Bill_Items_GV.RowCount;
            double rm = 0;
            units us = new units();
            for (int i = 0; i < rows; i++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                {
                    if (Versions.ProgramVersion.units_separated == false  ||(Versions.ProgramVersion.units_separated == true  && unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                    {
                    if (expirecode ==0 && (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value == false || expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                        {
                            
                            rm = rm + us.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());

                        }
                    }
                }
            }
            return rm;
        }
        void GnoMode()
        {
            save.Focus();
            nomode();
            Bill_Items_GV.Rows.Clear();
            countItems();
            ajaz_sum.ResetText();
            zyda_sum.ResetText();
            notes.ResetText();
            Taswyas spros = new Taswyas();
            billno_txt.Text = spros.NewProcessNo().ToString();
            ProcessNo = 0;
        }
        private Sales_Stocks.Taswya_Item[] ps()
        {
            int rows = Bill_Items_GV.RowCount;
            int stockida = int.Parse(stockid.Text);
            Sales_Stocks.Taswya_Item[] items = new Taswya_Item[rows];
            for (int i = 0; i < rows; i++)
            {
                items[i].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                items[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                items[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                items[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                items[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                items[i].stockid = stockida;
                items[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                items[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                if (items[i].expiring) items[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                items[i].type = int.Parse(Bill_Items_GV.Rows[i].Cells["ajaz_zyda_0_1"].Value.ToString());
            }
            return items;
        }

        #endregion
        #endregion



        #region SEARCH_Items

        private void searchitems_TextChanged(object sender, EventArgs e)
        {
            itemslist.DroppedDown = true;
            if (searchitems.Focused)
            {
                fill(searchitems.Text.ToString());
            }
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
            }
        }

        private void fill(string bb)
        {

            items such = new items();
            System.Data.DataSet ds;
            ds = such.GetSearchedItemsDS(bb);
            if (ds.Tables[0].Rows.Count == 0)
            {
                itemslist.DroppedDown = false;
            }
            else
            {
                itemslist.DroppedDown = true;
            }
            System.Windows.Forms.Cursor.Current = Cursors.Default;
            itemslist.DataSource = ds.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }


        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = Color.Black;
                searchitems.ResetText();
            }
            if (searchitems.ForeColor != Color.Black) searchitems.ForeColor = Color.Black;
        }
        #endregion

        #region CHANGE_EDITS

        private void purchasing_Resize(object sender, System.EventArgs e)
        {

            panel_total_account.Left = (this.Width - panel_total_account.Width) / 2;
            panel_total_account.Top = this.Height - 147;
            classing_panel.Left = (this.Width - panel_items.Width) / 2 + panel_items.Width - classing_panel.Width;
            search_panel.Left = (this.Width - panel_items.Width) / 2 + panel_items.Width - search_panel.Width;
            keyspanel.Left = (this.Width - keyspanel.Width) / 2;
            keyspanel.Top = this.Height - 65;
            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }
        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                int val = 0;
                int.TryParse(barcode.Text.ToString(), out val);
                if (val != 0 && val < 1000000)
                {
                    barcode.Text = (val + 1000000).ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == (char)Keys.Enter)
            {
                if (barcode.Text.ToString() == "") SendKeys.Send("{tab}");
                else bar(barcode.Text.ToString());
            }
        }

        void bar(string b)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            string bar = b.ToString();
            items bars = new items();
            int rest = 0;
            string expiredat;
            int itemcoded = 0;
            itemcoded = bars.GetBarcodeItemCode(ref bar, out rest, out expiredat);
            if (itemcoded > 0)
            {
                string aitemname = bars.GetItemName(itemcoded);
                itemslist.Text = aitemname;
                if (itemslist.SelectedIndex == -1 || idlist != itemcoded)
                {
                    System.Console.Beep();
                    searchitems.ResetText();
                    System.Data.DataSet ds;
                    ds = bars.GetSearchedItemDS(itemcoded);
                    this.itemslist.DataSource = ds.Tables[0];
                    this.itemslist.DisplayMember = "itemname";
                    this.itemslist.ValueMember = "itemcode";
                    this.itemslist.Text = aitemname.ToString();
                    refill = true;
                    idlist = itemcoded;
                }
                quantitytxt.Focus();
                if (bar != "0")
                    unitid.Text = bar;
                if (rest != 0 && expiredate.Enabled)
                expiredate.Text = expiredat;
            
            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                System.Windows.Forms.MessageBox.Show("باركود غير مسجل");
            }

        }
        void SetupBarcode()
        {
            scannerSerialPort = Sales_Stocks.Sale_Stock.scannerSerialPort;
            if (scannerSerialPort.IsOpen == false)
            {
                if (Sales_Stocks.Sale_Stock.Fast_Barcode_Reading) scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
        }
        string scan = "";
        void scannerSerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            string data = scannerSerialPort.ReadExisting();
            this.BeginInvoke((MethodInvoker)delegate
            {
                scan += data;
                if (scan.EndsWith("\r\n"))
                {
                    scan = scan.Substring(0, scan.Length - 2);
                    bar(scan);
                    scan = "";
                }
            });
        }
        private void sgroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            sgroupid.SelectedIndex = sgroup.SelectedIndex;
        }
        private void sdepart_SelectedIndexChanged(object sender, EventArgs e)
        {
            sdepartid.SelectedIndex = sdepart.SelectedIndex;
        }

        private void sdepartid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sdepartid.SelectedIndex == -1) return;
            if (Sales_Stocks.Versions.ProgramVersion.groups_Separated_from_Departs == false) getsgroups(int.Parse(sdepartid.Text.ToString()));
            else
            {
                int sgroupide = 0, sdepartide = 0;
                int.TryParse(sgroupid.Text.ToString(), out sgroupide);
                int.TryParse(sdepartid.Text.ToString(), out sdepartide);
                databind(sgroupide, sdepartide);

            }
        }

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex == -1) return;
            int sgroupide = 0;
            int.TryParse(sgroupid.Text.ToString(), out sgroupide);
            int sdepartide = 0;
            if (Sales_Stocks.Versions.ProgramVersion.groups_Separated_from_Departs) int.TryParse(sdepartid.Text.ToString(), out sdepartide);
            databind(sgroupide, sdepartide);

        }
        private void databind(int g, int d)
        {
            items gr = new items();
            System.Data.DataSet ds;
            ds = gr.GetGroupItemsDS(g, d);
            this.itemslist.DataSource = ds.Tables[0];
            this.itemslist.DisplayMember = "itemname";
            this.itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }
        private void getsgroups(int departid)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups grups = new groups();
            Sales_Stocks.group[] gro;
            if (departid != 0) gro = grups.GetDepartGroups(departid);
            else gro = grups.GetGroups();
            foreach (Sales_Stocks.group f in gro)
            {
                sgroup.Items.Add(f.groupname);
                sgroupid.Items.Add(f.groupcode);
            }
            if (sgroup.Items.Count == 1)
            {
                sgroup.SelectedIndex = 0;
            }
            else
            {
                sgroup.DroppedDown = true;
            }
        }

        private void purchasing_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                float blend_percent = 0.0f;
                float blend_change = 0.0f;
                System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, this.ClientSize.Height), new Point(0, 0), System.Drawing.Color.Red, System.Drawing.Color.Red);
                System.Drawing.Drawing2D.ColorBlend blend = new System.Drawing.Drawing2D.ColorBlend();
                blend.Colors = new[] { Sales_Stocks.Sale_Stock.color1_stocks, Sales_Stocks.Sale_Stock.color2_stocks, Sales_Stocks.Sale_Stock.color3_stocks };
                blend.Positions = new float[] { 0.0f, blend_percent, 1.0f };
                brush.InterpolationColors = blend;
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
                brush.Dispose();
                blend_percent += blend_change;
                if (blend_percent > 1.0 || blend_percent < 0.0f) blend_change = -blend_change;

            }
            catch { }
        }

        #endregion

        private void clos_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ajaz_sum_TextChanged(object sender, EventArgs e)
        {
            double ajaz = 0;
            double zyda = 0;
            double.TryParse(ajaz_sum.Text.ToString(),out ajaz);
            double.TryParse(zyda_sum.Text.ToString(), out zyda);
            tot_txt.Text = Math.Round(zyda - ajaz,2).ToString();

        }

        private void itempaneloutexpire_Paint(object sender, PaintEventArgs e)
        {

        }

        private void title_Click(object sender, EventArgs e)
        {

        }

        private void barcode_TextChanged(object sender, EventArgs e)
        {

        }

        private void expiredate_TextChanged(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sales_Stocks.Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 4 && expiredate.Text.IndexOf("/") ==-1)
                {
                    expiredate.Text += "/";
                    expiredate.Select(expiredate.Text.Length, 0);
                }
                else if(expiredate.Text.Length == 5)
                {
                    expiredate.Select(expiredate.Text.Length, 0);
                }
            }
        }

        private void expiredate_Enter(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sales_Stocks.Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Trim() == "")
                {
                    expiredate.Text = "20";
                }
                expiredate.Select(expiredate.Text.Length, 0);

            }
        }

        private void expiredate_Leave(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sales_Stocks.Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 6)
                {
                    if (expiredate.Text.IndexOf("/") == 4)
                    {
                        expiredate.Text = expiredate.Text.Insert(5, "0");
                    }
                    else
                    {
                        MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");

                    }
                }
                else if (expiredate.Text.Length < 6)
                {
                    MessageBox.Show("ادخل تاريخ صلاحية صحيح\n مثل2012/09");

                }
            }
        }

        private void branch_SelectedIndexChanged(object sender, EventArgs e)
        {
            branchid.SelectedIndex = branch.SelectedIndex;
        }

        private void branchid_SelectedIndexChanged(object sender, EventArgs e)
        {
            branch.SelectedIndex = branchid.SelectedIndex;
            stock.Items.Clear();
            stockid.Items.Clear();
            if (branchid.SelectedIndex == -1) return;
            int branchno = int.Parse(branchid.Text);
            stocks stk;
            stk = new stocks();
            foreach (stock st in stk.GetBranchStocks(branchno))
            {
                this.stock.Items.Add(st.stockname);
                this.stockid.Items.Add(st.stockid);

            }
            if (branchno == Sales_Stocks.Stationdata.BranchID) stockid.Text = Sales_Stocks.Stationdata.DStokID.ToString();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && scannerSerialPort != null)
            {
                scannerSerialPort.DataReceived -= scannerSerialPort_DataReceived;
            }
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.itemslist = new System.Windows.Forms.ComboBox();
            this.unit_label = new System.Windows.Forms.Label();
            this.quantitytxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.unitname = new System.Windows.Forms.ComboBox();
            this.unitid = new System.Windows.Forms.ComboBox();
            this.Bill_Items_GV = new System.Windows.Forms.DataGridView();
            this.itemcode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unitid_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ajaz_Zyda_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ajaz_zyda_0_1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.item_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.quantity_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sum_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiredate_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expirecode_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.expiring_col = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.netprice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.edit_col = new System.Windows.Forms.DataGridViewButtonColumn();
            this.del = new System.Windows.Forms.DataGridViewButtonColumn();
            this._add = new System.Windows.Forms.Button();
            this.save = new System.Windows.Forms.Button();
            this.price = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.sum = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.ajaz_talf = new System.Windows.Forms.Label();
            this.ajaz_sum = new System.Windows.Forms.TextBox();
            this.stock = new System.Windows.Forms.ComboBox();
            this.stockid = new System.Windows.Forms.ComboBox();
            this.stock_label = new System.Windows.Forms.Label();
            this.searchitems = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.bill_date = new System.Windows.Forms.DateTimePicker();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.items_count = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.notes = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.billno_txt = new System.Windows.Forms.TextBox();
            this.panel_total_account = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.tot_txt = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.zyda_sum = new System.Windows.Forms.TextBox();
            this.panel_items = new System.Windows.Forms.Panel();
            this.expiredate = new System.Windows.Forms.TextBox();
            this.Ajaz_Zyda = new System.Windows.Forms.ComboBox();
            this.itempaneloutexpire = new System.Windows.Forms.Panel();
            this.item_panel = new System.Windows.Forms.Panel();
            this.expire_label = new System.Windows.Forms.Label();
            this.barcode = new System.Windows.Forms.TextBox();
            this.title = new System.Windows.Forms.Label();
            this.barcode_label = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.sgroupid = new System.Windows.Forms.ComboBox();
            this.sgroup = new System.Windows.Forms.ComboBox();
            this.sdepartid = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.sdepart = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.search_panel = new System.Windows.Forms.Panel();
            this.classing_panel = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.keyspanel = new System.Windows.Forms.Panel();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.barcode2 = new System.Windows.Forms.Label();
            this.barcode1 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.branchid = new System.Windows.Forms.ComboBox();
            this.branch_l = new System.Windows.Forms.Label();
            this.branch = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel_total_account.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.itempaneloutexpire.SuspendLayout();
            this.item_panel.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.classing_panel.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemslist
            // 
            this.itemslist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itemslist.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new System.Drawing.Point(105, 4);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.itemslist.Size = new System.Drawing.Size(343, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new System.EventHandler(this.itemslist_SelectedIndexChanged);
            // 
            // unit_label
            // 
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unit_label.Location = new System.Drawing.Point(320, 12);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new System.Drawing.Size(36, 13);
            this.unit_label.TabIndex = 51;
            this.unit_label.Text = "الوحدة";
            // 
            // quantitytxt
            // 
            this.quantitytxt.Location = new System.Drawing.Point(2, 5);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new System.Drawing.Size(63, 20);
            this.quantitytxt.TabIndex = 1;
            this.quantitytxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new System.EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(66, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(36, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "الكمية";
            // 
            // unitname
            // 
            this.unitname.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new System.Drawing.Point(213, 8);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitname.Size = new System.Drawing.Size(104, 21);
            this.unitname.TabIndex = 1;
            this.unitname.SelectedIndexChanged += new System.EventHandler(this.unitname_SelectedIndexChanged);
            // 
            // unitid
            // 
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new System.Drawing.Point(291, 9);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.unitid.Size = new System.Drawing.Size(10, 21);
            this.unitid.TabIndex = 48;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new System.EventHandler(this.unitid_SelectedIndexChanged);
            // 
            // Bill_Items_GV
            // 
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.itemcode_col,
            this.unitid_col,
            this.Ajaz_Zyda_col,
            this.ajaz_zyda_0_1,
            this.item_col,
            this.quantity_col,
            this.unit_col,
            this.price_col,
            this.sum_col,
            this.expiredate_col,
            this.expirecode_col,
            this.expiring_col,
            this.netprice,
            this.edit_col,
            this.del});
            this.Bill_Items_GV.Location = new System.Drawing.Point(35, 182);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new System.Drawing.Size(1131, 265);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            // 
            // itemcode_col
            // 
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "كود الصنف";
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
            // Ajaz_Zyda_col
            // 
            this.Ajaz_Zyda_col.HeaderText = "عجز/زيادة";
            this.Ajaz_Zyda_col.Name = "Ajaz_Zyda_col";
            this.Ajaz_Zyda_col.ReadOnly = true;
            // 
            // ajaz_zyda_0_1
            // 
            this.ajaz_zyda_0_1.HeaderText = "ajaz_zyda_0_1";
            this.ajaz_zyda_0_1.Name = "ajaz_zyda_0_1";
            this.ajaz_zyda_0_1.ReadOnly = true;
            this.ajaz_zyda_0_1.Visible = false;
            // 
            // item_col
            // 
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 180;
            // 
            // quantity_col
            // 
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // 
            // unit_col
            // 
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // 
            // price_col
            // 
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // 
            // sum_col
            // 
            this.sum_col.DataPropertyName = "itemtot";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // 
            // expiredate_col
            // 
            dataGridViewCellStyle1.Format = "D";
            dataGridViewCellStyle1.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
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
            // netprice
            // 
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "netprice";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            this.netprice.Visible = false;
            // 
            // edit_col
            // 
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // 
            // del
            // 
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // 
            // _add
            // 
            this._add.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this._add.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this._add.Location = new System.Drawing.Point(0, 2);
            this._add.Name = "_add";
            this._add.Size = new System.Drawing.Size(45, 25);
            this._add.TabIndex = 3;
            this._add.Text = "<<<";
            this._add.UseVisualStyleBackColor = true;
            this._add.Click += new System.EventHandler(this.savecompontent_Click);
            // 
            // save
            // 
            this.save.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.save.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.save.Location = new System.Drawing.Point(37, 482);
            this.save.Name = "save";
            this.save.Size = new System.Drawing.Size(107, 40);
            this.save.TabIndex = 9;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new System.EventHandler(this.save_Click);
            // 
            // price
            // 
            this.price.Location = new System.Drawing.Point(115, 7);
            this.price.Name = "price";
            this.price.Size = new System.Drawing.Size(61, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.price.TextChanged += new System.EventHandler(this.price_TextChanged);
            this.price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(178, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "سعر";
            // 
            // sum
            // 
            this.sum.Location = new System.Drawing.Point(3, 8);
            this.sum.Name = "sum";
            this.sum.Size = new System.Drawing.Size(63, 20);
            this.sum.TabIndex = 4;
            this.sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.sum.TextChanged += new System.EventHandler(this.sum_TextChanged);
            this.sum.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(66, 10);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "الاجمالى";
            // 
            // ajaz_talf
            // 
            this.ajaz_talf.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ajaz_talf.AutoSize = true;
            this.ajaz_talf.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.ajaz_talf.Location = new System.Drawing.Point(428, 6);
            this.ajaz_talf.Name = "ajaz_talf";
            this.ajaz_talf.Size = new System.Drawing.Size(68, 13);
            this.ajaz_talf.TabIndex = 65;
            this.ajaz_talf.Text = "اجمالى العجز";
            // 
            // ajaz_sum
            // 
            this.ajaz_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ajaz_sum.Location = new System.Drawing.Point(328, 3);
            this.ajaz_sum.Name = "ajaz_sum";
            this.ajaz_sum.ReadOnly = true;
            this.ajaz_sum.Size = new System.Drawing.Size(94, 20);
            this.ajaz_sum.TabIndex = 0;
            this.ajaz_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.ajaz_sum.TextChanged += new System.EventHandler(this.ajaz_sum_TextChanged);
            // 
            // stock
            // 
            this.stock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.Location = new System.Drawing.Point(37, 45);
            this.stock.Name = "stock";
            this.stock.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stock.Size = new System.Drawing.Size(206, 21);
            this.stock.TabIndex = 15;
            this.stock.SelectedIndexChanged += new System.EventHandler(this.stock_SelectedIndexChanged);
            // 
            // stockid
            // 
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new System.Drawing.Point(27, 45);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.stockid.Size = new System.Drawing.Size(10, 21);
            this.stockid.TabIndex = 0;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new System.EventHandler(this.stockid_SelectedIndexChanged);
            // 
            // stock_label
            // 
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = System.Drawing.Color.Transparent;
            this.stock_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.stock_label.Location = new System.Drawing.Point(254, 48);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new System.Drawing.Size(39, 13);
            this.stock_label.TabIndex = 68;
            this.stock_label.Text = "المخزن";
            // 
            // searchitems
            // 
            this.searchitems.ForeColor = System.Drawing.Color.Gray;
            this.searchitems.Location = new System.Drawing.Point(10, 31);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new System.Drawing.Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.searchitems.TextChanged += new System.EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new System.EventHandler(this.searchitems_Enter);
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(448, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "الصنف";
            // 
            // bill_date
            // 
            this.bill_date.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bill_date.Location = new System.Drawing.Point(887, 45);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Size = new System.Drawing.Size(245, 20);
            this.bill_date.TabIndex = 4;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(1137, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(28, 13);
            this.label14.TabIndex = 81;
            this.label14.Text = "تاريخ";
            // 
            // label15
            // 
            this.label15.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(1099, 452);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(64, 13);
            this.label15.TabIndex = 83;
            this.label15.Text = "عدد الاصناف";
            // 
            // items_count
            // 
            this.items_count.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.items_count.AutoSize = true;
            this.items_count.BackColor = System.Drawing.Color.Transparent;
            this.items_count.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.items_count.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.items_count.Location = new System.Drawing.Point(1078, 452);
            this.items_count.Name = "items_count";
            this.items_count.Size = new System.Drawing.Size(14, 13);
            this.items_count.TabIndex = 84;
            this.items_count.Text = "0";
            // 
            // label17
            // 
            this.label17.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(1103, 504);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 13);
            this.label17.TabIndex = 86;
            this.label17.Text = "ملاحظات";
            // 
            // notes
            // 
            this.notes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.notes.Location = new System.Drawing.Point(169, 502);
            this.notes.MaxLength = 255;
            this.notes.Name = "notes";
            this.notes.Size = new System.Drawing.Size(928, 20);
            this.notes.TabIndex = 10;
            this.notes.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(1136, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "مسلسل";
            // 
            // billno_txt
            // 
            this.billno_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.billno_txt.Location = new System.Drawing.Point(887, 19);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new System.Drawing.Size(245, 20);
            this.billno_txt.TabIndex = 87;
            this.billno_txt.TabStop = false;
            this.billno_txt.Text = "Auto...";
            this.billno_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel_total_account
            // 
            this.panel_total_account.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_total_account.BackColor = System.Drawing.Color.Transparent;
            this.panel_total_account.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label4);
            this.panel_total_account.Controls.Add(this.tot_txt);
            this.panel_total_account.Controls.Add(this.label1);
            this.panel_total_account.Controls.Add(this.zyda_sum);
            this.panel_total_account.Controls.Add(this.ajaz_talf);
            this.panel_total_account.Controls.Add(this.ajaz_sum);
            this.panel_total_account.Location = new System.Drawing.Point(360, 455);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new System.Drawing.Size(498, 33);
            this.panel_total_account.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(107, 6);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 13);
            this.label4.TabIndex = 69;
            this.label4.Text = "الصافى";
            // 
            // tot_txt
            // 
            this.tot_txt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.tot_txt.Location = new System.Drawing.Point(7, 3);
            this.tot_txt.Name = "tot_txt";
            this.tot_txt.ReadOnly = true;
            this.tot_txt.Size = new System.Drawing.Size(94, 20);
            this.tot_txt.TabIndex = 68;
            this.tot_txt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(251, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 13);
            this.label1.TabIndex = 67;
            this.label1.Text = "اجمالى الزيادة";
            // 
            // zyda_sum
            // 
            this.zyda_sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.zyda_sum.Location = new System.Drawing.Point(154, 3);
            this.zyda_sum.Name = "zyda_sum";
            this.zyda_sum.ReadOnly = true;
            this.zyda_sum.Size = new System.Drawing.Size(94, 20);
            this.zyda_sum.TabIndex = 66;
            this.zyda_sum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.zyda_sum.TextChanged += new System.EventHandler(this.ajaz_sum_TextChanged);
            // 
            // panel_items
            // 
            this.panel_items.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_items.BackColor = System.Drawing.Color.Transparent;
            this.panel_items.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Controls.Add(this.Ajaz_Zyda);
            this.panel_items.Controls.Add(this.itempaneloutexpire);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this._add);
            this.panel_items.Location = new System.Drawing.Point(35, 140);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new System.Drawing.Size(1130, 36);
            this.panel_items.TabIndex = 0;
            // 
            // expiredate
            // 
            this.expiredate.Location = new System.Drawing.Point(116, 4);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new System.Drawing.Size(100, 20);
            this.expiredate.TabIndex = 1;
            this.expiredate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.expiredate.TextChanged += new System.EventHandler(this.expiredate_TextChanged);
            this.expiredate.Enter += new System.EventHandler(this.expiredate_Enter);
            this.expiredate.Leave += new System.EventHandler(this.expiredate_Leave);
            // 
            // Ajaz_Zyda
            // 
            this.Ajaz_Zyda.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Ajaz_Zyda.FormattingEnabled = true;
            this.Ajaz_Zyda.Items.AddRange(new object[] {
            "عـجــز",
            "زيــادة"});
            this.Ajaz_Zyda.Location = new System.Drawing.Point(47, 4);
            this.Ajaz_Zyda.Name = "Ajaz_Zyda";
            this.Ajaz_Zyda.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Ajaz_Zyda.Size = new System.Drawing.Size(66, 21);
            this.Ajaz_Zyda.TabIndex = 2;
            // 
            // itempaneloutexpire
            // 
            this.itempaneloutexpire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.itempaneloutexpire.Controls.Add(this.item_panel);
            this.itempaneloutexpire.Controls.Add(this.unit_label);
            this.itempaneloutexpire.Controls.Add(this.sum);
            this.itempaneloutexpire.Controls.Add(this.label3);
            this.itempaneloutexpire.Controls.Add(this.unitid);
            this.itempaneloutexpire.Controls.Add(this.label2);
            this.itempaneloutexpire.Controls.Add(this.price);
            this.itempaneloutexpire.Controls.Add(this.unitname);
            this.itempaneloutexpire.Location = new System.Drawing.Point(285, -1);
            this.itempaneloutexpire.Name = "itempaneloutexpire";
            this.itempaneloutexpire.Size = new System.Drawing.Size(841, 32);
            this.itempaneloutexpire.TabIndex = 0;
            this.itempaneloutexpire.Paint += new System.Windows.Forms.PaintEventHandler(this.itempaneloutexpire_Paint);
            // 
            // item_panel
            // 
            this.item_panel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.item_panel.Controls.Add(this.label12);
            this.item_panel.Controls.Add(this.label10);
            this.item_panel.Controls.Add(this.quantitytxt);
            this.item_panel.Controls.Add(this.itemslist);
            this.item_panel.Location = new System.Drawing.Point(356, 3);
            this.item_panel.Name = "item_panel";
            this.item_panel.Size = new System.Drawing.Size(485, 26);
            this.item_panel.TabIndex = 0;
            // 
            // expire_label
            // 
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = System.Drawing.Color.Transparent;
            this.expire_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.expire_label.Location = new System.Drawing.Point(221, 7);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new System.Drawing.Size(61, 13);
            this.expire_label.TabIndex = 1;
            this.expire_label.Text = "تاريخ الانتهاء";
            // 
            // barcode
            // 
            this.barcode.Location = new System.Drawing.Point(10, 6);
            this.barcode.Name = "barcode";
            this.barcode.Size = new System.Drawing.Size(174, 20);
            this.barcode.TabIndex = 79;
            this.barcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.barcode.TextChanged += new System.EventHandler(this.barcode_TextChanged);
            this.barcode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.barcode_KeyPress);
            // 
            // title
            // 
            this.title.AutoSize = true;
            this.title.BackColor = System.Drawing.Color.Transparent;
            this.title.Font = new System.Drawing.Font("Sakkal Majalla", 36F, System.Drawing.FontStyle.Bold);
            this.title.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.title.Location = new System.Drawing.Point(425, 5);
            this.title.Name = "title";
            this.title.Size = new System.Drawing.Size(326, 60);
            this.title.TabIndex = 3;
            this.title.Text = "محضر تسوية أصناف";
            this.title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.title.Click += new System.EventHandler(this.title_Click);
            // 
            // barcode_label
            // 
            this.barcode_label.AutoSize = true;
            this.barcode_label.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode_label.Location = new System.Drawing.Point(194, 9);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new System.Drawing.Size(32, 13);
            this.barcode_label.TabIndex = 95;
            this.barcode_label.Text = "باركود";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(183, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 13);
            this.label18.TabIndex = 101;
            this.label18.Text = "الـقـسـم";
            // 
            // sgroupid
            // 
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new System.Drawing.Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new System.Drawing.Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new System.EventHandler(this.sgroupid_SelectedIndexChanged);
            // 
            // sgroup
            // 
            this.sgroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new System.Drawing.Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sgroup.Size = new System.Drawing.Size(174, 21);
            this.sgroup.TabIndex = 1;
            this.sgroup.SelectedIndexChanged += new System.EventHandler(this.sgroup_SelectedIndexChanged);
            // 
            // sdepartid
            // 
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new System.Drawing.Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new System.Drawing.Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new System.EventHandler(this.sdepartid_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(180, 33);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(52, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "المجموعة";
            // 
            // sdepart
            // 
            this.sdepart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new System.Drawing.Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.sdepart.Size = new System.Drawing.Size(173, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new System.EventHandler(this.sdepart_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(194, 34);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(33, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "بـحـث";
            // 
            // search_panel
            // 
            this.search_panel.BackColor = System.Drawing.Color.Transparent;
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new System.Drawing.Point(587, 81);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new System.Drawing.Size(234, 54);
            this.search_panel.TabIndex = 4;
            // 
            // classing_panel
            // 
            this.classing_panel.BackColor = System.Drawing.Color.Transparent;
            this.classing_panel.Controls.Add(this.label18);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label19);
            this.classing_panel.Location = new System.Drawing.Point(823, 83);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new System.Drawing.Size(235, 52);
            this.classing_panel.TabIndex = 5;
            this.classing_panel.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label22.Location = new System.Drawing.Point(5, 6);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(31, 6);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(93, 6);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(42, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = "تصنيف";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.BackColor = System.Drawing.Color.Transparent;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label25.Location = new System.Drawing.Point(67, 6);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(20, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "F2";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(163, 6);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(119, 13);
            this.label26.TabIndex = 110;
            this.label26.Text = "اضافة الصنف للمحضر";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(137, 6);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(20, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "F3";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.BackColor = System.Drawing.Color.Transparent;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label28.Location = new System.Drawing.Point(313, 6);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(105, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "حفظ وانهاء المحضر";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.BackColor = System.Drawing.Color.Transparent;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label29.Location = new System.Drawing.Point(287, 6);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.BackColor = System.Drawing.Color.Transparent;
            this.label32.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label32.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label32.Location = new System.Drawing.Point(731, 6);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(107, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "عرض بيانات الصنف";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(698, 6);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(27, 13);
            this.label33.TabIndex = 115;
            this.label33.Text = "F12";
            // 
            // keyspanel
            // 
            this.keyspanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.keyspanel.BackColor = System.Drawing.Color.Transparent;
            this.keyspanel.Controls.Add(this.label54);
            this.keyspanel.Controls.Add(this.label55);
            this.keyspanel.Controls.Add(this.barcode2);
            this.keyspanel.Controls.Add(this.barcode1);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label32);
            this.keyspanel.Controls.Add(this.label33);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Controls.Add(this.label26);
            this.keyspanel.Controls.Add(this.label27);
            this.keyspanel.Controls.Add(this.label24);
            this.keyspanel.Controls.Add(this.label25);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Location = new System.Drawing.Point(153, 528);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new System.Drawing.Size(848, 26);
            this.keyspanel.TabIndex = 117;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.BackColor = System.Drawing.Color.Transparent;
            this.label54.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label54.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label54.Location = new System.Drawing.Point(494, 6);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(96, 13);
            this.label54.TabIndex = 126;
            this.label54.Text = "بحث بداية الصنف";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.BackColor = System.Drawing.Color.Transparent;
            this.label55.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label55.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label55.Location = new System.Drawing.Point(477, 6);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(20, 13);
            this.label55.TabIndex = 125;
            this.label55.Text = "F7";
            // 
            // barcode2
            // 
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = System.Drawing.Color.Transparent;
            this.barcode2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode2.Location = new System.Drawing.Point(440, 6);
            this.barcode2.Name = "barcode2";
            this.barcode2.Size = new System.Drawing.Size(38, 13);
            this.barcode2.TabIndex = 122;
            this.barcode2.Text = "باركود";
            // 
            // barcode1
            // 
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = System.Drawing.Color.Transparent;
            this.barcode1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.barcode1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.barcode1.Location = new System.Drawing.Point(417, 6);
            this.barcode1.Name = "barcode1";
            this.barcode1.Size = new System.Drawing.Size(20, 13);
            this.barcode1.TabIndex = 121;
            this.barcode1.Text = "F5";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(619, 6);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(70, 13);
            this.label34.TabIndex = 119;
            this.label34.Text = "إلغاء و خروج";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.BackColor = System.Drawing.Color.Transparent;
            this.label35.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label35.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label35.Location = new System.Drawing.Point(596, 6);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // 
            // branchid
            // 
            this.branchid.FormattingEnabled = true;
            this.branchid.Location = new System.Drawing.Point(29, 15);
            this.branchid.Name = "branchid";
            this.branchid.Size = new System.Drawing.Size(10, 21);
            this.branchid.TabIndex = 121;
            this.branchid.Visible = false;
            this.branchid.SelectedIndexChanged += new System.EventHandler(this.branchid_SelectedIndexChanged);
            // 
            // branch_l
            // 
            this.branch_l.AutoSize = true;
            this.branch_l.BackColor = System.Drawing.Color.Transparent;
            this.branch_l.Font = new System.Drawing.Font("Tahoma", 8F);
            this.branch_l.Location = new System.Drawing.Point(249, 19);
            this.branch_l.Name = "branch_l";
            this.branch_l.Size = new System.Drawing.Size(49, 13);
            this.branch_l.TabIndex = 119;
            this.branch_l.Text = "الفــــــرع";
            // 
            // branch
            // 
            this.branch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.branch.FormattingEnabled = true;
            this.branch.Location = new System.Drawing.Point(37, 15);
            this.branch.Name = "branch";
            this.branch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.branch.Size = new System.Drawing.Size(206, 21);
            this.branch.TabIndex = 120;
            this.branch.SelectedIndexChanged += new System.EventHandler(this.branch_SelectedIndexChanged);
            // 
            // Taswya
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1200, 557);
            this.Controls.Add(this.branchid);
            this.Controls.Add(this.branch_l);
            this.Controls.Add(this.branch);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.stock_label);
            this.Controls.Add(this.panel_items);
            this.Controls.Add(this.panel_total_account);
            this.Controls.Add(this.stock);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.stockid);
            this.Controls.Add(this.billno_txt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.notes);
            this.Controls.Add(this.items_count);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.bill_date);
            this.Controls.Add(this.save);
            this.Controls.Add(this.Bill_Items_GV);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1120, 400);
            this.Name = "Taswya";
            this.Text = "محضر تسوية اصناف";
            this.Load += new System.EventHandler(this.Saleing_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.purchasing_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.purchasing_KeyDown);
            this.Resize += new System.EventHandler(this.purchasing_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.panel_items.ResumeLayout(false);
            this.panel_items.PerformLayout();
            this.itempaneloutexpire.ResumeLayout(false);
            this.itempaneloutexpire.PerformLayout();
            this.item_panel.ResumeLayout(false);
            this.item_panel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
