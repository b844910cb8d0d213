using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
namespace Sales_Stocks
{
    public class purchasing : Form
    {
        private int BillNo = 0;
        bool Edit = false;
        int idlist = 0;
        int formMode = 0;
        double VAT = 0;
        SaleBill_Item[] Istock = new SaleBill_Item[0];
        bool refill = false;
        bool calcQ = false;
        bool recalc = false;
        System.IO.Ports.SerialPort scannerSerialPort;
        string scan = "";
        private IContainer components = null;
        private ComboBox itemslist;
        private Label unit_label;
        private TextBox quantitytxt;
        private Label label10;
        private ComboBox unitname;
        private ComboBox unitid;
        private DataGridView Bill_Items_GV;
        private Button savecompontent;
        private ComboBox suppid;
        private ComboBox suppname;
        private Button save;
        private TextBox price;
        private Label label2;
        private TextBox sum;
        private Label label3;
        private Label label4;
        private TextBox item_discount_prcnt;
        private Label label5;
        private Label label6;
        private TextBox bill_sum;
        private ComboBox stock;
        private ComboBox stockid;
        private Label stock_label;
        private Label label8;
        private TextBox end_sum;
        private Label label9;
        private TextBox substracted;
        private Button apply_discount;
        private TextBox searchitems;
        private TextBox serach_supps;
        private TextBox bill_discountprcnt;
        private Label label11;
        private Label label12;
        private Label label13;
        private DateTimePicker bill_date;
        private Label label14;
        private Label apply_discount_label;
        private Label label15;
        private Label items_count;
        private Label label17;
        private TextBox notes;
        private Label label16;
        private TextBox billno_txt;
        private Panel panel_total_account;
        private Panel panel_items;
        private Label title;
        private TextBox barcode;
        private Label barcode_label;
        private Label label18;
        private ComboBox sgroupid;
        private ComboBox sgroup;
        private ComboBox sdepartid;
        private Label label19;
        private ComboBox sdepart;
        private Label label21;
        private Panel search_panel;
        private Panel classing_panel;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label label29;
        private Label label30;
        private Label label31;
        private Label label32;
        private Label label33;
        private Panel keyspanel;
        private Label label35;
        private Label label36;
        private TextBox adds;
        private Label label34;
        private Panel item_panel;
        private Label barcode2;
        private Label barcode1;
        private Panel itempaneloutexpire;
        private Label expire_label;
        private Label label1;
        private TextBox bill_add_prcnt;
        private TextBox expiredate;
        private Label label37;
        private Label last_purchase_price;
        private Label dun_lastpurchase;
        private Label label20;
        private Label show_netprice;
        private CheckBox esal_pay;
        private Button add_item;
        private Button add_supp;
        private Panel ItemNotepanel;
        private Label ItemNotelabel;
        private Panel panel1;
        private Label label54;
        private Label label55;
        private Label lastPurchaseSuppName;
        private Panel ItemSockPanel;
        private Label label56;
        private Label IsQ;
        private Label IsU;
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
        private DataGridViewTextBoxColumn netprice;
        private DataGridViewTextBoxColumn stockid_col;
        private DataGridViewTextBoxColumn expiredate_col;
        private DataGridViewCheckBoxColumn expiring_col;
        private DataGridViewCheckBoxColumn newly_added;
        private DataGridViewButtonColumn edit_col;
        private DataGridViewButtonColumn del;
        private Label label63;
        private TextBox Total_VAT;

        public purchasing()
        {
            InitializeComponent();
            datafill();
            editions();
        }

        private void editions()
        {
            if (Sale_Stock.NoBillStocks)
            {
                this.stock.Visible = false;
                this.stock_label.Visible = false;
                Bill_Items_GV.Columns["stock_col"].Visible = false;
                this.stockid.SelectedIndex = 0;
            }

            if (Sale_Stock.NoUnits)
            {
                this.unit_label.Visible = false;
                this.unitname.Visible = false;
                Bill_Items_GV.Columns["unit_col"].Visible = false;
                this.item_panel.Left -= 125;
                this.item_panel.Width += 125;
            }

            if (Sale_Stock.NOBarcode)
            {
                this.barcode.Visible = false;
                this.barcode_label.Visible = false;
                this.barcode1.Visible = false;
                this.barcode2.Visible = false;

            }
            else
            {
                SetupBarcode();
            }

            if (Sale_Stock.NO_Control_Items)
            {
                this.expiredate.Visible = false;
                expiredate.Enabled = false;
                expire_label.Visible = false;
                this.itempaneloutexpire.Left -= 135;
                itempaneloutexpire.Width += 135;
                Bill_Items_GV.Columns["expiredate_col"].Visible = false;
            }
            else
            {
                Bill_Items_GV.Columns["expiredate_col"].HeaderText = Sale_Stock.Control_string;
                expire_label.Text = Sale_Stock.Control_string;
                if (Sale_Stock.Expiring_Items)
                {
                    expiredate.MaxLength = 7;
                }
                if (Sale_Stock.Serialing_Items)
                {
                    expire_label.BorderStyle = BorderStyle.Fixed3D;
                    expire_label.Click += new EventHandler(Expire_label_Click);
                }
            }
            itemcode_col.Visible = GeneralSetting.Settings.showItemCodeInMainProcesses;
        }

        public purchasing(int billno)
        {
            InitializeComponent();
            Name += " " + billno;
            this.Text += " " + billno;
            datafill();
            editions();
            esal_pay.Visible = false;
            BillNo = billno;
            Edit = true;
            databind();
        }

        private void purchasing_Load(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Maximized;
            if (Versions.ProgramVersion.CarsSystem)
            {
                this.label12.Text = Sale_Stock.Item_string;
                this.item_col.HeaderText = Sale_Stock.Item_string;
                this.label18.Text = Sale_Stock.Depart_string;
                this.label19.Text = Sale_Stock.Group_string;
                this.unit_label.Text = Sale_Stock.unit_string;
                this.unit_col.HeaderText = Sale_Stock.unit_string;
            }
            itemslist.SelectedIndex = -1;
            ItemNotepanel.Visible = GeneralSetting.Settings.Purchases_ShowItemNote;
            if (GeneralSetting.Settings.ItemsDefaultEntery == 0) { ItemStartSearchMode(); }
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 1) { SearchMode(); }
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 2) { ClassingMode(); }
            else if (GeneralSetting.Settings.ItemsDefaultEntery == 3) { BarCodeMode(); }
            if (users.EmpId != 1)
            {
                add_item.Enabled = users.getGrant("purchaseBill_additem");
                add_supp.Enabled = users.getGrant("purchaseBill_addsupp");
                esal_pay.Enabled = users.getGrant("purchaseBill_suppcash");
            }
        }

        private void datafill()
        {
            items Items = new items();
            DataSet dataSet = Items.GetSearchedItemsDS("");
            itemslist.DataSource = dataSet.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";

            suppliers s = new suppliers();
            foreach (supplier supp in s.GetAllsuppliers())
            {
                suppname.Items.Add(supp.suppname);
                suppid.Items.Add(supp.suppid);
            }

            stocks Stocks = new stocks();
            foreach (stock Stock in Stocks.GetAllstocks())
            {
                stock.Items.Add(Stock.stockname);
                stockid.Items.Add(Stock.stockid);
            }
            stockid.Text = Stationdata.DStokID.ToString();

            departs depart = new departs();
            Department[] departments = depart.GetDeparts();
            sdepart.Items.Clear();
            sdepartid.Items.Clear();
            if (Versions.ProgramVersion.groups_Separated_from_Departs)
                getsgroups(0);
            foreach (Department D in departments)
            {
                sdepart.Items.Add(D.departname);
                sdepartid.Items.Add(D.departid);
            }
            purchases p = new purchases();
            billno_txt.Text = p.NewBillNO().ToString();
        }

        private void databind()
        {
            purchases p = new purchases();
            SuppProcess supp;
            BillItem[] purchaseBill = p.GetBill(BillNo, out supp);
            foreach (BillItem pp in purchaseBill)
            {
                int n = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[n].Cells["itemcode_col"].Value = pp.itemcode.ToString();
                Bill_Items_GV.Rows[n].Cells["unitid_col"].Value = pp.unitid.ToString();
                Bill_Items_GV.Rows[n].Cells["item_col"].Value = pp.item.ToString();
                Bill_Items_GV.Rows[n].Cells["unit_col"].Value = pp.unit.ToString();
                Bill_Items_GV.Rows[n].Cells["quantity_col"].Value = pp.quantity.ToString();
                Bill_Items_GV.Rows[n].Cells["price_col"].Value = pp.price.ToString();
                Bill_Items_GV.Rows[n].Cells["discount_col"].Value = pp.discountprcnt.ToString();
                Bill_Items_GV.Rows[n].Cells["sum_col"].Value = Math.Round(pp.price * (1 - (pp.discountprcnt / 100)) * pp.quantity, 2).ToString();
                Bill_Items_GV.Rows[n].Cells["stock_col"].Value = pp.stock.ToString();
                Bill_Items_GV.Rows[n].Cells["stockid_col"].Value = pp.stockid.ToString();
                Bill_Items_GV.Rows[n].Cells["netprice"].Value = pp.netprice.ToString();
                Bill_Items_GV.Rows[n].Cells[VAT_Col.Name].Value = pp.VAT;
                Bill_Items_GV.Rows[n].Cells[VAT_Value_Col.Name].Value = pp.VAT_Value;
                Bill_Items_GV.Rows[n].Cells["expiring_col"].Value = pp.expiring;
                if (pp.expiring)
                    Bill_Items_GV.Rows[n].Cells["expiredate_col"].Value = pp.expiredate.ToString();
                Bill_Items_GV.Rows[n].Cells["newly_added"].Value = pp.Edited;
            }
            countItems();
            bill_date.Value = supp.edate;
            bill_sum.Text = (supp.billsum + supp.substracted - (supp.added + supp.Total_VAT)).ToString();
            substracted.Text = supp.substracted.ToString();
            adds.Text = supp.added.ToString();
            Total_VAT.Text = supp.Total_VAT.ToString();
            notes.Text = supp.notes.ToString();
            suppid.Text = supp.suppid.ToString();
            billno_txt.Text = supp.Processno.ToString();
            BillNo = supp.Processno;
        }

        private void itemslist_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int.TryParse(itemslist.SelectedValue.ToString(), out idlist);
            }
            catch { }
            if (idlist != 0 && itemslist.SelectedIndex != -1)
            {
                items Items = new items();
                item item = Items.GetItem(idlist);
                ItemNotelabel.Text = item.item_note;
                if (item.VAT)
                    VAT = item.VAT_Value;
                else VAT = 0;
                unitname.Items.Clear();
                unitid.Items.Clear();
                foreach (itemunit itemunit in item.units)
                {
                    unitname.Items.Add(itemunit.unitname);
                    unitid.Items.Add(itemunit.unitid);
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
                Istock = Items.GetItem_Stock(item.itemcode);
                if (item.expiring && Versions.ProgramVersion.SerialNumber)
                {
                    quantitytxt.Text = "1";
                    quantitytxt.Enabled = false;
                }
                else quantitytxt.Enabled = true;
                selectStock();
            }
            if (itemslist.Items.Count == 0)
            {
                itemslist.ResetText();
                price.ResetText();
                unitname.Items.Clear();
                unitid.Items.Clear();
                unitname.Enabled = true;
                ItemNotelabel.ResetText();
            }
        }

        private void selectStock()
        {
            if (stockid.SelectedIndex != -1)
            {
                IsQ.ResetText();
                IsU.ResetText();
                foreach (SaleBill_Item I in Istock)
                {
                    if (I.stockid.ToString() == stockid.Text.ToString())
                    {
                        if (unitid.SelectedIndex != -1)
                        {
                            units unit1 = new units();
                            IsQ.Text = Math.Round(I.quantity / unit1.GetUnitQ(int.Parse(unitid.Text)), 2).ToString();
                            IsU.Text = unitname.Text;
                        }
                        else
                        {
                            IsQ.Text = Math.Round(I.quantity, 2).ToString();
                            IsU.Text = "";
                        }
                    }
                }
            }
        }

        private void unitname_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitid.SelectedIndex = unitname.SelectedIndex;
        }

        private void unitid_SelectedIndexChanged(object sender, EventArgs e)
        {
            unitname.SelectedIndex = unitid.SelectedIndex;
            if (unitid.SelectedIndex != -1)
            {
                int unid = 0;
                int.TryParse(unitid.Text.ToString(), out unid);
                items Items = new items();
                item_moves moves = new item_moves();
                units units = new units();
                unit unit = units.getunit(unid);
                int supp = 0;
                double lastprice = Math.Round(unit.quantity * moves.Get_last_purchase_NetPrice_suppid_ByDate(idlist, out supp), 3);
                last_purchase_price.Text = lastprice.ToString();
                dun_lastpurchase.Text = unit.unitname;
                stocks stoc = new stocks();
                double netprice = Math.Round(unit.quantity * Items.GetItemNetprice(idlist, stoc.GetstockBranchID(int.Parse(stockid.Text))), 3);
                show_netprice.Text = netprice.ToString();
                if (GeneralSetting.Settings.purchasePriceAsLastPrice)
                {
                    if (lastprice > 0)
                        price.Text = lastprice.ToString();
                    else price.Text = netprice.ToString();
                }
                if (supp != 0)
                {
                    suppliers supps = new suppliers();
                    lastPurchaseSuppName.Text = supps.Getsupplier(supp).suppname;
                }
                else lastPurchaseSuppName.ResetText();
                selectStock();
            }
            else
            {
                last_purchase_price.ResetText();
                dun_lastpurchase.ResetText();
                show_netprice.ResetText();
                lastPurchaseSuppName.ResetText();
            }
        }

        private void Expire_label_Click(object sender, EventArgs e)
        {
            if (!expiredate.Enabled) return;
            if (!check_addtobill()) return;
            Serials_entry SE = new Serials_entry(true, false);
            SE.ShowDialog();
            treatSerials();
        }

        private void treatSerials()
        {
            if (Serials_entry.Serials.Length != 0)
            {
                string[] repeatedSerials = new string[0];
                for (int i = 0; i < Serials_entry.Serials.Length; i++)
                {

                    expiredate.Text = Serials_entry.Serials[i];
                    if (repeatedserial())
                    {
                        System.Array.Resize(ref repeatedSerials, repeatedSerials.Length + 1);
                        repeatedSerials[repeatedSerials.Length - 1] = Serials_entry.Serials[i];
                    }
                    else
                    {
                        additemtobill();
                    }
                }
                if (repeatedSerials.Length != 0)
                {
                    Serials_entry SE = new Serials_entry(true, false, repeatedSerials);
                    SE.ShowDialog();
                    treatSerials();
                }
                else clearAfterAdd();
            }
        }


        private void savecompontent_Click(object sender, EventArgs e)
        {
            AddToBill();
        }

        private bool check_addtobill()
        {
            if (itemslist.SelectedIndex == -1 || itemslist.Text == "")
            {
                MessageBox.Show("اختر صنف أولاً");
                itemslist.Focus();
                return false;
            }
            double q = 0;
            double.TryParse(quantitytxt.Text.ToString(), out q);
            if (q == 0)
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
            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            if (p == 0)
            {
                MessageBox.Show("ادخل سعر الوحدة");
                price.ResetText();
                price.Focus();
                return false;
            }
            if (stockid.SelectedIndex == -1)
            {
                MessageBox.Show("يرجى اختيار مخزن اولاً");
                stock.Focus();
                return false;
            }
            return true;
        }

        private void AddToBill()
        {
            if (!check_addtobill()) return;

            if (expiredate.Enabled && repeatedserial())
            {
                expiredate.Focus();
            }
            else
            {
                if (additemtobill())
                    clearAfterAdd();
            }
        }

        private bool additemtobill()
        {
            if (item_discount_prcnt.Text == "")
                item_discount_prcnt.Text = "0";
            int rowIndex = 0;
            if (Addable(out rowIndex))
            {
                int n = Bill_Items_GV.Rows.Count;
                Bill_Items_GV.Rows.Add();
                Bill_Items_GV.Rows[n].Cells["itemcode_col"].Value = idlist.ToString();
                Bill_Items_GV.Rows[n].Cells["unitid_col"].Value = unitid.Text.ToString();
                Bill_Items_GV.Rows[n].Cells["item_col"].Value = itemslist.Text.ToString();
                Bill_Items_GV.Rows[n].Cells["unit_col"].Value = unitname.Text.ToString();
                double q = 0;
                double.TryParse(quantitytxt.Text.ToString(), out q);
                double d = 0;
                double.TryParse(item_discount_prcnt.Text.ToString(), out d);
                double p = 0;
                double.TryParse(price.Text.ToString(), out p);
                double s = 0;
                double.TryParse(sum.Text.ToString(), out s);
                Bill_Items_GV.Rows[n].Cells["quantity_col"].Value = q.ToString();
                Bill_Items_GV.Rows[n].Cells["price_col"].Value = p.ToString();
                Bill_Items_GV.Rows[n].Cells["discount_col"].Value = d.ToString();
                Bill_Items_GV.Rows[n].Cells["sum_col"].Value = s.ToString();
                Bill_Items_GV.Rows[n].Cells["stock_col"].Value = stock.Text.ToString();
                Bill_Items_GV.Rows[n].Cells["stockid_col"].Value = stockid.Text.ToString();
                double netPrice = Math.Round((p / 100) * (100 - d), 2);
                Bill_Items_GV.Rows[n].Cells["netprice"].Value = netPrice.ToString();
                if (expiredate.Enabled)
                {
                    Bill_Items_GV.Rows[n].Cells["expiredate_col"].Value = expiredate.Text.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[n].Cells["expiredate_col"].Value = "";
                }
                Bill_Items_GV.Rows[n].Cells["expiring_col"].Value = expiredate.Enabled;
                double VAT_Value = 0;
                if (VAT > 0)
                {
                    VAT_Value = Math.Round(netPrice * q / 100 * VAT, 2);
                    Bill_Items_GV.Rows[n].Cells[VAT_Col.Name].Value = VAT.ToString();
                    Bill_Items_GV.Rows[n].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();
                }
                else
                {
                    Bill_Items_GV.Rows[n].Cells[VAT_Col.Name].Value = "0";
                    Bill_Items_GV.Rows[n].Cells[VAT_Value_Col.Name].Value = "0";
                }
                Bill_Items_GV.Rows[n].Cells["newly_added"].Value = true;
                Bill_Items_GV.Rows[n].Selected = true;
                Bill_Items_GV.FirstDisplayedScrollingRowIndex = n;
                double total_VAT = 0;
                double.TryParse(Total_VAT.Text.ToString(), out total_VAT);
                Total_VAT.Text = Math.Round(VAT_Value + total_VAT, 2).ToString();
                double OSUM = 0;
                double.TryParse(bill_sum.Text.ToString(), out OSUM);
                bill_sum.Text = (OSUM + s).ToString();
                countItems();
            }
            else
            {
                DialogResult Ok = MessageBox.Show("تم اضافة الصنف من قبل\nهل تريد اضافة هذه الكيمة الى الصنف المضاف ", "تاكيد الاضافة", MessageBoxButtons.YesNo);
                if (Ok == DialogResult.Yes)
                {
                    double q = 0;
                    double.TryParse(quantitytxt.Text.ToString(), out q);
                    double s = 0;
                    double.TryParse(sum.Text.ToString(), out s);
                    q += double.Parse(Bill_Items_GV.Rows[rowIndex].Cells["quantity_col"].Value.ToString());
                    Bill_Items_GV.Rows[rowIndex].Cells["quantity_col"].Value = q.ToString();
                    s += double.Parse(Bill_Items_GV.Rows[rowIndex].Cells["sum_col"].Value.ToString());
                    Bill_Items_GV.Rows[rowIndex].Cells["sum_col"].Value = s.ToString();
                    Bill_Items_GV.Rows[rowIndex].Cells["newly_added"].Value = true;
                    double oldVAT = double.Parse(Bill_Items_GV.Rows[rowIndex].Cells[VAT_Value_Col.Name].Value.ToString());

                    double discount = 0;
                    double.TryParse(item_discount_prcnt.Text.ToString(), out discount);
                    double price = 0;
                    double.TryParse(this.price.Text.ToString(), out price);
                    double netPrice = Math.Round((price / 100) * (100 - discount), 2);
                    double VAT_Value = 0;
                    if (VAT > 0)
                    {
                        VAT_Value = Math.Round(netPrice * q / 100 * VAT, 2);
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Col.Name].Value = VAT.ToString();
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();
                    }
                    else
                    {
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Col.Name].Value = "0";
                        Bill_Items_GV.Rows[rowIndex].Cells[VAT_Value_Col.Name].Value = "0";
                    }


                    Bill_Items_GV.Rows[rowIndex].Selected = true;
                    Bill_Items_GV.FirstDisplayedScrollingRowIndex = rowIndex;
                    double total_VAT = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out total_VAT);
                    Total_VAT.Text = Math.Round((VAT_Value + total_VAT) - oldVAT, 2).ToString();
                    double.TryParse(sum.Text.ToString(), out s);
                    double.TryParse(bill_sum.Text.ToString(), out q);
                    bill_sum.Text = (q + s).ToString();
                    countItems();
                }
                else
                    return false;
            }
            return true;
        }

        private void clearAfterAdd()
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
        }

        private bool Addable(out int rowIndex)
        {
            int n = Bill_Items_GV.Rows.Count;
            for (int i = 0; i < n; i++)
            {
                if (idlist.ToString() == Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString())
                {
                    if (stockid.Text.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (price.Text.ToString() == Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString())
                        {
                            if (unitid.Text.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())
                            {
                                if (item_discount_prcnt.Text.ToString() == Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString())
                                {
                                    if (expiredate.Enabled)
                                    {
                                        if (expiredate.Text.ToString() == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                                        {
                                            Bill_Items_GV.Rows[i].Selected = true;
                                            Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                            rowIndex = i;
                                            return false;
                                        }
                                    }
                                    else
                                    {
                                        Bill_Items_GV.Rows[i].Selected = true;
                                        Bill_Items_GV.FirstDisplayedScrollingRowIndex = i;
                                        rowIndex = i;
                                        return false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            rowIndex = 0;
            return true;
        }

        private bool repeatedserial()
        {
            if (!expiredate.Enabled) return true;
            items i = new items();
            if (Sale_Stock.Serialing_Items)
            {
                int n = Bill_Items_GV.Rows.Count;
                for (int x = 0; x < n; x++)
                {
                    bool expire = (bool)Bill_Items_GV.Rows[x].Cells["expiring_col"].Value;
                    if (expire)
                        if (expiredate.Text == Bill_Items_GV.Rows[x].Cells["expiredate_col"].Value.ToString())
                        {
                            MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                            return true;
                        }
                }
                int expirecode;
                if (i.ASerialCode(expiredate.Text, out expirecode))
                {
                    if (Edit)
                    {
                        if (!i.ASerialCode_purchase(expirecode, idlist, BillNo))
                        {
                            MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                            return true;
                        }
                    }
                    else 
                    {
                        MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " غير مكرر");
                        return true;
                    }
                }
            }
            else
            {
                if (!Sale_Stock.FormatedExpireDate(expiredate.Text))
                {
                    MessageBox.Show(" يرجى التاكد من ادخال " + Sale_Stock.Control_string + " بطريقة صحيحة");
                    return true;
                }
            }
            return false;
        }

        private void nomode()
        {
            quantitytxt.ResetText();
            unitid.Items.Clear();
            unitname.Items.Clear();
            last_purchase_price.ResetText();
            lastPurchaseSuppName.ResetText();
            dun_lastpurchase.ResetText();
            show_netprice.ResetText();
            ItemNotelabel.ResetText();
            IsQ.ResetText();
            IsU.ResetText();
            price.ResetText();
            item_discount_prcnt.ResetText();
            sum.ResetText();
            expiredate.ResetText();
            idlist = 0;
            itemslist.SelectedIndex = -1;
            itemslist.ResetText();
            VAT = 0;
            if (formMode == 1)
            {
                if (GeneralSetting.Settings.resetSearchTextWithAdding)
                    searchitems.ResetText();
                searchitems.Focus();
            }
            else if (formMode == 3)
            {
                barcode.ResetText();
                barcode.Focus();
            }
            else if (formMode == 2)
            {
                sdepart.Focus();
                sdepart.DroppedDown = true;
            }
            else if (formMode == 0)
            {
                itemslist.Focus();
            }
        }

        private void purchasesGV_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "edit_col")
                {
                    string itemname = Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString();
                    string itemcode = Bill_Items_GV.Rows[e.RowIndex].Cells["itemcode_col"].Value.ToString();
                    itemslist.Text = itemname;
                    int newidlist = int.Parse(itemcode.ToString());
                    if (itemslist.SelectedIndex == -1 || newidlist != idlist)
                    {
                        System.Console.Beep();
                        searchitems.ResetText();
                        items Items = new items();
                        DataSet ds = Items.GetSearchedItemDS(newidlist);
                        itemslist.DataSource = ds.Tables[0];
                        itemslist.DisplayMember = "itemname";
                        itemslist.ValueMember = "itemcode";
                        itemslist.Text = itemname.ToString();
                        refill = true;
                        idlist = newidlist;
                    }
                    unitid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["unitid_col"].Value.ToString();
                    quantitytxt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["quantity_col"].Value.ToString();
                    price.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["price_col"].Value.ToString();
                    item_discount_prcnt.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["discount_col"].Value.ToString();
                    sum.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString();
                    stockid.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["stockid_col"].Value.ToString();
                    expiredate.Enabled = (bool)Bill_Items_GV.Rows[e.RowIndex].Cells["expiring_col"].Value;
                    if (expiredate.Enabled)
                        expiredate.Text = Bill_Items_GV.Rows[e.RowIndex].Cells["expiredate_col"].Value.ToString();
                    double rsum = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out rsum);
                    double RVAT_value = 0;
                    double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out RVAT_value);
                    double TotalVAT = 0;
                    double.TryParse(Total_VAT.Text.ToString(), out TotalVAT);
                    Total_VAT.Text = Math.Round(TotalVAT - RVAT_value, 2).ToString();
                    double ROSUM = 0;
                    double.TryParse(bill_sum.Text.ToString(), out ROSUM);
                    bill_sum.Text = Math.Round(ROSUM - rsum, 2).ToString();
                    Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                    countItems();
                    itemslist.Focus();
                }
                else
                    if (Bill_Items_GV.Columns[e.ColumnIndex].Name == "del")
                    {
                        DialogResult Ok = MessageBox.Show("هل تريد حذف هذاالصنف من المشتريات\n" + Bill_Items_GV.Rows[e.RowIndex].Cells["item_col"].Value.ToString(),
                            "تاكيد حذف الصنف من المشتريات", MessageBoxButtons.YesNo);
                        if (Ok == DialogResult.Yes)
                        {
                            double rsum = 0;
                            double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells["sum_col"].Value.ToString(), out rsum);
                            double RVAT_value = 0;
                            double.TryParse(Bill_Items_GV.Rows[e.RowIndex].Cells[VAT_Value_Col.Name].Value.ToString(), out RVAT_value);
                            double TotalVAT = 0;
                            double.TryParse(Total_VAT.Text.ToString(), out TotalVAT);
                            Total_VAT.Text = Math.Round(TotalVAT - RVAT_value, 2).ToString();
                            double ROSUM = 0;
                            double.TryParse(bill_sum.Text.ToString(), out ROSUM);
                            bill_sum.Text = Math.Round(ROSUM - rsum, 2).ToString();
                            Bill_Items_GV.Rows.RemoveAt(e.RowIndex);
                            countItems();
                        }
                    }
            }
        }

        private void suppname_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppid.SelectedIndex = suppname.SelectedIndex;
        }

        private void suppid_SelectedIndexChanged(object sender, EventArgs e)
        {
            suppname.SelectedIndex = suppid.SelectedIndex;
        }

        private void Numbers_txt_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == ".")
            {
                string oldtext = ((TextBox)sender).Text.ToString();
                string text = oldtext;
                for (int i = 0; i < text.Length; i++)
                    if (text[i].ToString() == ".")
                    {
                        e.Handled = true;
                        break;
                    }
            }
            else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        private void discount_prcnt_KeyPress(object sender, KeyPressEventArgs e)
        {
            string oldtext = ((TextBox)sender).Text.ToString();
            int last = oldtext.LastIndexOf('.');
            if (last == oldtext.Length - 3 && oldtext.Length > 2 && e.KeyChar != 8)
            {
                e.Handled = true;
            }
            else
            {
                if (e.KeyChar.ToString() == ".")
                {
                    string text = oldtext;
                    for (int i = 0; i < text.Length; i++)
                        if (text[i].ToString() == ".")
                        {
                            e.Handled = true;
                            break;
                        }
                }
                else if (Char.IsDigit(e.KeyChar) || e.KeyChar == 8)
                {
                    e.Handled = false;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        private void discount_prcnt_TextChanged(object sender, EventArgs e)
        {
            double dis = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out dis);
            if (dis > 100)
            {
                item_discount_prcnt.Text = "100";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
                sum.Enabled = false;
                sum.ResetText();
            }
            else sum.Enabled = true;
            if (dis < 0)
            {
                item_discount_prcnt.Text = "0";
                item_discount_prcnt.SelectionStart = item_discount_prcnt.Text.Length;
            }
            if (item_discount_prcnt.Focused)calc();
        }

        private void quantitytxt_TextChanged(object sender, EventArgs e)
        {
            if (quantitytxt.Focused)
            {
                calc();
                calcQ = false;
                if (quantitytxt.Text.Length == 0)
                    calcQ = true;
            }
        }

        private void calc()
        {
            double q = 0;
            double.TryParse(quantitytxt.Text.ToString(), out q);
            double d = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out d);
            d = 100 - d;
            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            double s = 0;
            s = Math.Round(q * (p / 100) * d, 2);

            sum.Text = s.ToString();
        }

        private void rev_calc()
        {
            double q = 0;
            double.TryParse(quantitytxt.Text.ToString(), out q);
            double d = 0;
            double.TryParse(item_discount_prcnt.Text.ToString(), out d);
            d = 100 - d;
            double p = 0;
            double.TryParse(price.Text.ToString(), out p);
            double s = 0;
            double.TryParse(sum.Text.ToString(), out s);
            if (s != Math.Round(q * (p / 100) * d, 2))
            {
                if ((p / 100) * d == 0 && q == 0)
                {
                    sum.ResetText();
                }
                else if (!(q != 0 || p == 0) || calcQ)
                {
                    q = Math.Round(s / ((p / 100) * d), 3);
                    quantitytxt.Text = q.ToString();
                    calcQ = true;
                }
                else
                {
                    if (d == 0 || d == 100)
                    {
                        p = s / q;
                        item_discount_prcnt.ResetText();
                        price.Text = Math.Round(p, 3).ToString();
                        calcQ = false;
                    }
                    else
                    {
                        double newP = s / q;
                        double oldP = 0;
                        double.TryParse(price.Text.ToString(), out oldP);
                        double disC = ((oldP - newP) / (oldP)) * 100;
                        if (newP > oldP)
                        {
                            item_discount_prcnt.ResetText();
                            price.Text = Math.Round(newP, 2).ToString();
                            quantitytxt.Text = Math.Round(s / newP, 3).ToString();
                            calcQ = false;
                        }
                        else
                        {
                            if (Math.Round(disC, 3) == 100 || d == 0)
                            {
                                item_discount_prcnt.ResetText();
                                price.Text = Math.Round(newP, 3).ToString();
                                calcQ = false;
                            }
                            else
                            {
                                item_discount_prcnt.Text = Math.Round(disC, 3).ToString();
                                calcQ = false;
                            }
                        }
                    }
                }
            }
        }

        private void price_TextChanged(object sender, EventArgs e)
        {
            if (price.Focused)calc();
        }

        private void sum_TextChanged(object sender, EventArgs e)
        {
            if (sum.Focused)rev_calc();
        }

        private void stock_SelectedIndexChanged(object sender, EventArgs e)
        {
            stockid.SelectedIndex = this.stock.SelectedIndex;
        }

        private void stockid_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.stock.SelectedIndex = stockid.SelectedIndex;
            selectStock();
        }

        private void bill_sum_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }

        private void total_calc()
        {
            double osum = 0;
            double.TryParse(bill_sum.Text.ToString(), out osum);

            double disc = 0;
            double.TryParse(substracted.Text.ToString(), out disc);

            double add = 0;
            double.TryParse(adds.Text.ToString(), out add);

            double total_VAT = 0;
            double.TryParse(Total_VAT.Text.ToString(), out total_VAT);
            end_sum.Text = Math.Round(osum - disc + add + total_VAT, 2).ToString();
            double newprcnt = Math.Round((disc / osum) * 100, 2);
            if (!bill_discountprcnt.Focused)
                bill_discountprcnt.Text = newprcnt.ToString();
            double addnewprcnt = Math.Round((add / osum) * 100, 2);
            if (!bill_add_prcnt.Focused)
                bill_add_prcnt.Text = addnewprcnt.ToString();
        }

        private void substracted_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            substracted.SelectionStart = substracted.Text.Length;
            recalc = true;
        }

        private void purchasing_KeyDown(object sender, KeyEventArgs e)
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
                else if (!barcode.Focused)
                {
                    SendKeys.Send("{tab}");
                }
            }
            else if (e.KeyData.ToString() == Keys.F1.ToString())
            {
                SearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F2.ToString())
            {
                ClassingMode();
            }
            else if (e.KeyData.ToString() == Keys.F3.ToString())
            {
                AddToBill();
            }
            else if (e.KeyData.ToString() == Keys.F4.ToString())
            {
                save.Focus();
                saves();
            }
            else if (e.KeyData.ToString() == Keys.F5.ToString() && !Sale_Stock.NOBarcode)
            {
                BarCodeMode();
            }
            else if (e.KeyData.ToString() == Keys.F7.ToString())
            {
                ItemStartSearchMode();
            }
            else if (e.KeyData.ToString() == Keys.F11.ToString())
            {
                if (suppid.SelectedIndex != -1)
                {
                    int supp = int.Parse(suppid.Text.ToString());
                    CustSupp_data CS = new CustSupp_data(supp, true);
                    CS.Show();
                }
                else
                {
                    suppname.Focus();
                }
            }
            else if (e.KeyData.ToString() == Keys.F12.ToString())
            {
                if (idlist != 0)
                {
                    itemdata itemdata1 = new itemdata(idlist);
                    itemdata1.Show();
                }
                else
                {
                    itemslist.Focus();
                }
            }
            else if (e.KeyData.ToString() == Keys.F8.ToString())
            {
                this.Close();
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

        private void apply_discount_Click(object sender, EventArgs e)
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
            }
            else
            {
                recalc_netprice();
            }
        }

        private void save_Click(object sender, EventArgs e)
        {
            saves();
        }

        private void saves()
        {
            if (Bill_Items_GV.Rows.Count == 0)
            {
                MessageBox.Show("لم يتم اضافة اصناف فى الفاتورة بعد");
                itemslist.Focus();
            }
            else if (suppid.SelectedIndex == -1 || suppname.Text == "")
            {
                MessageBox.Show("يرجى اختيار مورد اولا");
                suppname.Focus();
            }
            else
            {
                purchases purchase = new purchases();
                if (Edit && purchase.retrunedfrom_billno(BillNo) && !(suppid.Text.ToString() == purchase.getsuppidbybillno(BillNo).ToString()))
                {
                    suppliers s = new suppliers();
                    MessageBox.Show("لا يمكن تعديل المورد لهذه الفاتورة\nلقد تم ارتجاع من هذه الفاتورة سابقا للمورد \n" + s.Getsupplier(purchase.getsuppidbybillno(BillNo)).suppname);
                }
                else
                {
                    if (noMustPurchased())
                    {
                        if (recalc)recalc_netprice();
                        if (Edit)
                        {
                            Editing();
                        }

                        if (checkstock())
                        {
                            SuppProcess purchasebill = new SuppProcess();
                            purchasebill.edate = bill_date.Value;
                            double substracts = 0;
                            double.TryParse(substracted.Text.ToString(), out substracts);
                            double added = 0;
                            double.TryParse(adds.Text.ToString(), out added);
                            double total_VAT = 0;
                            double.TryParse(Total_VAT.Text.ToString(), out total_VAT);
                            purchasebill.Total_VAT = total_VAT;
                            double osum = 0;
                            double.TryParse(end_sum.Text.ToString(), out osum);
                            purchasebill.added = added;
                            purchasebill.substracted = substracts;
                            purchasebill.billsum = osum;
                            purchasebill.notes = notes.Text.ToString();
                            purchasebill.suppid = int.Parse(suppid.Text.ToString());
                            purchasebill.Processno = BillNo;
                            if (checkDemo())
                            {
                                Cursor = Cursors.WaitCursor;
                                purchase.Send_bill(purchasebill, ps());
                                if (esal_pay.Checked)
                                {
                                    SuppCash SBC = new SuppCash(purchasebill.suppid, true);
                                    MainForm.ShowEditForm(SBC);
                                }
                                GnoMode();
                                Cursor = Cursors.Default;
                                if (Edit)
                                {
                                    Close();
                                }
                            }
                        }
                    }
                }
            }
        }

        private bool checkDemo()
        {
            if (!Versions.ProgramVersion.demo) return true;
            bool can = true;
            purchases p = new purchases();
            if (p.movesCount() >= 50)
            {
                can = false;
                MessageBox.Show("لقد اكتمل عدد العمليات  إلى الحد الاقصى فى هذا الاصدار\nيرجى الاتصال بخدمة العملاء للحصول على النسخة الكاملة");
            }
            return can;
        }

        private void Editing()
        {
            purchases purchase = new purchases();
            double osum = 0;
            double disc = 0;
            double mostpaid = purchase.Stating_Edit(BillNo, out disc, out osum);
            double newperc = Math.Round(1 - ((mostpaid - disc) / osum), 4);

            double subs = 0;
            double.TryParse(substracted.Text.ToString(), out subs);
            double addval = 0;
            double.TryParse(adds.Text.ToString(), out addval);
            double endsumvalue = 0;
            double.TryParse(bill_sum.Text.ToString(), out endsumvalue);
            double currPerc = Math.Round(1 - ((subs - addval) / endsumvalue), 4);
            if (newperc != currPerc)
            {
                int rows = Bill_Items_GV.RowCount;
                for (int i = 0; i < rows; i++)
                {
                    Bill_Items_GV.Rows[i].Cells["newly_added"].Value = true;
                }
            }
        }

        private bool noMustPurchased()
        {
            if (!Edit) return true;
            purchases p = new purchases();
            if (!p.retrunedfrom_billno(BillNo))return true;
            BillItem[] mustPurchased = p.GetMustPurchased(BillNo);
            items i = new items();
            int exist = 0;
            string wrongSerial = "";// if item exist but serial not the same.
            units units = new units();
            for (int i2 = 0; i2 < mustPurchased.Length; i2++)
            {
                exist = 0;
                foreach (BillItem currPurchased in ps())
                {
                    if (currPurchased.itemcode == mustPurchased[i2].itemcode)
                    {
                        exist = 1;
                        if (currPurchased.stockid == mustPurchased[i2].stockid)
                        {
                            if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && currPurchased.unitid == mustPurchased[i2].unitid))
                            {
                                exist = 2;
                                if (mustPurchased[i2].expiring && mustPurchased[i2].expiredate != currPurchased.expiredate)
                                {
                                    wrongSerial = mustPurchased[i2].expiredate;
                                }
                                else
                                {
                                    exist = 3;
                                    unit unit = units.getunit(currPurchased.unitid);
                                    if (mustPurchased[i2].quantity > currPurchased.quantity * unit.quantity)
                                    {
                                        mustPurchased[i2].quantity -= (currPurchased.quantity * unit.quantity);
                                    }
                                    else
                                    { 
                                         exist = 4;
                                         break;
                                    }
                                }
                            }
                        }
                    }
                }
                if (exist == 0)
                {
                    item item = i.GetItem(mustPurchased[i2].itemcode);
                    unit unit = units.getunit(item.dunitid);
                    MessageBox.Show("لقد تم ارتجاع هذه الكمية من الصنف من هذه الفاتورة \n" + unit.unitname + "\t" + (mustPurchased[i2].quantity / unit.quantity).ToString() + "\t" + item.itemname + "\nوهذا الصنف غير موجود بهذه الفاتورة الان");
                    return false;
                }
                if (exist == 1)
                {
                    item item = i.GetItem(mustPurchased[i2].itemcode);
                    MessageBox.Show("تم ارتجاع هذا الصنف الى مخزن اخر بفاتورة الارتجاع\n\t" + item.itemname);
                    return false;
                }
                if (exist == 2)
                {
                    item item = i.GetItem(mustPurchased[i2].itemcode);
                    MessageBox.Show("تم ارتجاع هذا الصنف ب" + Sale_Stock.Control_string + " اخر بفاتورة الارتجاع\n\t" + item.itemname + "\t"+wrongSerial);
                    return false;
                }
                if (exist == 3)
                {
                    item item = i.GetItem(mustPurchased[i2].itemcode);
                    unit unit = units.getunit(item.dunitid);
                    MessageBox.Show("لقد تم ارتجاع هذا الصنف من هذه الفاتورة \n" + item.itemname + "\n الكمية الموجودة فى الفاتورة اقل من الكمية المرتجعة ب\n" + unit.unitname + "\t" + (mustPurchased[i2].quantity / unit.quantity).ToString());
                    return false;
                }
            }
            return true;
        }

        private bool checkstock()
        {
            if (!Edit) return true;
            if (GeneralSetting.Settings.MinceStockALlowed) return true;
            purchases p = new purchases();
            BillItem[] bil = p.SumedBill(BillNo);
            items i = new items();
            foreach (BillItem currP in bil)
            {
                double oldstk = 0;
                if (!Versions.ProgramVersion.units_separated) 
                    oldstk = i.GetItem_Stock_Expires_onestock(currP.itemcode, currP.stockid, currP.expirecode);
                else oldstk = i.GetItem_Stock_Expires_onestocks_separtedUnits(currP.itemcode, currP.stockid, currP.expirecode, currP.unitid);
                double newstk = bst(currP.itemcode, currP.stockid, currP.expirecode, currP.expiredate,currP.unitid);
                if (newstk < currP.quantity)
                {
                    double nq = oldstk + newstk - currP.quantity;
                    if (nq < 0)
                    {
                        MessageBox.Show("إن حذف كمية من الصنف المسجل فى الفاتورة سابقا\n" + i.GetItemName(currP.itemcode) + "\nيسبب فى تحويل رصيد الصنف بالسالب");
                        return false;
                    }
                }
            }
            return true;
        }

        private double bst(int itemcode, int stockid, int expirecode, string expiredate,int unitid)
        {
            int n = Bill_Items_GV.RowCount;
            double sum = 0;
            units u = new units();
            for (int i = 0; i < n; i++)
            {
                if (itemcode == int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString()))
                {
                    if (stockid.ToString() == Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString())
                    {
                        if (!Versions.ProgramVersion.units_separated || (Versions.ProgramVersion.units_separated && unitid.ToString() == Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString()))
                        {
                            if (expirecode == 0 && !(bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value || expiredate == Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString())
                            {
                                sum += u.GetUnitQ(int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString())) * double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                            }
                        }
                    }
                }
            }
            return sum;
        }

        private void GnoMode()
        {
            save.Focus();
            Bill_Items_GV.Rows.Clear();
            countItems();
            suppid.SelectedIndex = -1;
            Total_VAT.ResetText();
            bill_sum.ResetText();
            substracted.ResetText();
            adds.ResetText();
            notes.ResetText();
            esal_pay.Checked = false;
            purchases p = new purchases();
            billno_txt.Text = p.NewBillNO().ToString();
            BillNo = 0;
        }

        private void recalc_netprice()
        {
            double subs = 0;
            double.TryParse(substracted.Text.ToString(), out subs);
            double addval = 0;
            double.TryParse(adds.Text.ToString(), out addval);
            double endsumvalue = 0;
            double.TryParse(bill_sum.Text.ToString(), out endsumvalue);
            double netDiscount = subs - addval;
            double percDisc = Math.Round(1 - (netDiscount / endsumvalue), 4);

            int rows = Bill_Items_GV.RowCount;
            double totalVAT = 0;
            double oldTotalVAT = 0;
            double.TryParse(Total_VAT.Text.ToString(), out oldTotalVAT);
            for (int i = 0; i < rows; i++)
            {
                double q = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                double p = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                double d = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                double sum = double.Parse(Bill_Items_GV.Rows[i].Cells["sum_col"].Value.ToString());
                double RVAT = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());

                double netPrice = Math.Round((p / 100) * (100 - d) * percDisc, 3);
                double VAT_Value = Math.Round(netPrice * q / 100 * RVAT, 2);
                Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value = VAT_Value.ToString();
                Bill_Items_GV.Rows[i].Cells["netprice"].Value = netPrice.ToString();
                totalVAT += VAT_Value;
            }
            Total_VAT.Text = totalVAT.ToString();
            if (oldTotalVAT != totalVAT)
            { 
                MessageBox.Show("تم تغير مبلغ القمية المضافة","يرجى الانتباه");
            }
        }

        private BillItem[] ps()
        {
            int rowscount = Bill_Items_GV.RowCount;
            BillItem[] sp = new BillItem[rowscount];
            for (int i = 0; i < rowscount; i++)
            {
                sp[i].itemcode = int.Parse(Bill_Items_GV.Rows[i].Cells["itemcode_col"].Value.ToString());
                sp[i].item = Bill_Items_GV.Rows[i].Cells["item_col"].Value.ToString();
                sp[i].unit = Bill_Items_GV.Rows[i].Cells["unit_col"].Value.ToString();
                sp[i].unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                sp[i].quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                sp[i].price = double.Parse(Bill_Items_GV.Rows[i].Cells["price_col"].Value.ToString());
                sp[i].discountprcnt = double.Parse(Bill_Items_GV.Rows[i].Cells["discount_col"].Value.ToString());
                sp[i].stockid = int.Parse(Bill_Items_GV.Rows[i].Cells["stockid_col"].Value.ToString());
                sp[i].netprice = double.Parse(Bill_Items_GV.Rows[i].Cells["netprice"].Value.ToString());
                sp[i].VAT = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Col.Name].Value.ToString());
                sp[i].VAT_Value = double.Parse(Bill_Items_GV.Rows[i].Cells[VAT_Value_Col.Name].Value.ToString());
                sp[i].expiring = (bool)Bill_Items_GV.Rows[i].Cells["expiring_col"].Value;
                if (sp[i].expiring)
                    sp[i].expiredate = Bill_Items_GV.Rows[i].Cells["expiredate_col"].Value.ToString();
                sp[i].Edited = (bool)Bill_Items_GV.Rows[i].Cells["newly_added"].Value;
            }
            return sp;
        }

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
                last_purchase_price.ResetText();
                lastPurchaseSuppName.ResetText();
                dun_lastpurchase.ResetText();
                show_netprice.ResetText();
                ItemNotelabel.ResetText();
                IsQ.ResetText();
                IsU.ResetText();
            }
        }

        private void fill(string bb)
        {
            items Items = new items();
            DataSet dataSet = Items.GetSearchedItemsDS(bb);
            if (dataSet.Tables[0].Rows.Count == 0)
            {
                itemslist.DroppedDown = false;
            }
            else
            {
                itemslist.DroppedDown = true;
            }
            Cursor.Current = Cursors.Default;
            itemslist.DataSource = dataSet.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
        }

        private void serach_supps_TextChanged(object sender, EventArgs e)
        {
            if (serach_supps.Focused)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers s = new suppliers();
                foreach (supplier supp in s.Searchsuppliers(serach_supps.Text.ToString(), true))
                {
                    suppname.Items.Add(supp.suppname);
                    suppid.Items.Add(supp.suppid);
                }
                suppname.ResetText();
            }
        }

        private void bill_discountprcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_discountprcnt.Focused)
            {
                double stsum = 0;
                double.TryParse(bill_sum.Text.ToString(), out stsum);
                if (stsum != 0)
                {
                    double disc = 0;
                    double.TryParse(bill_discountprcnt.Text.ToString(), out disc);
                    if (disc > 100)
                    {
                        bill_discountprcnt.Text = "100";
                        disc = 100;
                    }
                    double discountvalue = Math.Round(stsum / 100 * disc, 2);
                    substracted.Text = discountvalue.ToString();
                    bill_discountprcnt.SelectionStart = bill_discountprcnt.Text.Length;
                }
                else
                {
                    substracted.Text = "0";
                    bill_discountprcnt.Text = "0";
                }
            }
        }

        private void apply_discount_MouseEnter(object sender, EventArgs e)
        {
            apply_discount_label.Visible = true;
        }

        private void apply_discount_MouseLeave(object sender, EventArgs e)
        {
            apply_discount_label.Visible = false;
        }

        private void apply_discount_Leave(object sender, EventArgs e)
        {
            apply_discount_label.Visible = false;
        }

        private void apply_discount_Enter(object sender, EventArgs e)
        {
            apply_discount_label.Visible = true;
        }

        private void searchitems_Enter(object sender, EventArgs e)
        {
            if (searchitems.Text.ToString() == "ابحث فى الاصناف من هنا")
            {
                searchitems.ForeColor = Color.Black;
                searchitems.ResetText();
            }
            if (searchitems.ForeColor != Color.Black)
            {
                searchitems.ForeColor = Color.Black;
            }
        }

        private void serach_supps_Enter(object sender, EventArgs e)
        {
            if (serach_supps.Text.ToString() == "ابحث فى الموردين من هنا")
            {
                serach_supps.ForeColor = Color.Black;
                serach_supps.ResetText();
            }
        }

        private void purchasing_Resize(object sender, EventArgs e)
        {
            panel_total_account.Left = (this.Width - panel_total_account.Width) / 2;
            panel_total_account.Top = (this.Height) - 147;
            apply_discount_label.Left = (this.Width - apply_discount_label.Width) / 2;
            apply_discount_label.Top = (this.Height) - 110;
            classing_panel.Left = (this.Width - panel_items.Width) / 2 + panel_items.Width - classing_panel.Width;
            search_panel.Left = (this.Width - panel_items.Width) / 2 + panel_items.Width - search_panel.Width;
            keyspanel.Left = (this.Width - keyspanel.Width) / 2;
            keyspanel.Top = (this.Height) - 65;

            title.Left = (this.Width - title.Width) / 2;
            this.Invalidate();
        }

        private void barcode_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar.ToString() == "+")
            {
                int bar = 0;
                int.TryParse(barcode.Text.ToString(), out bar);
                if (bar != 0 && bar < 1000000)
                {
                    barcode.Text = (bar + 1000000).ToString();
                    e.Handled = true;
                }
            }
            else if (e.KeyChar == ((char)13))
            {
                if (barcode.Text.ToString() == "")
                {
                    SendKeys.Send("{tab}");
                }
                else
                {
                    bar(barcode.Text.ToString());
                }
            }
        }

        private void bar(string barc)
        {
            searchitems.ResetText();
            itemslist.DroppedDown = false;
            items Items = new items();
            string unitid = barc.ToString();
            int expirecode = 0;
            string expiredate = "";
            int itemcode = Items.GetBarcodeItemCode(ref unitid, out expirecode, out expiredate);
            if (itemcode > 0)
            {
                string itemname = Items.GetItemName(itemcode);
                itemslist.Text = itemname;
                if (itemslist.SelectedIndex == -1 || idlist != itemcode)
                {
                    System.Console.Beep();
                    searchitems.ResetText();
                    DataSet ds = Items.GetSearchedItemDS(itemcode);
                    itemslist.DataSource = ds.Tables[0];
                    itemslist.DisplayMember = "itemname";
                    itemslist.ValueMember = "itemcode";
                    itemslist.Text = itemname.ToString();
                    refill = true;
                    idlist = itemcode;
                }
                if (quantitytxt.Enabled)quantitytxt.Focus();
                else price.Focus();
                if (unitid != "0")
                    this.unitid.Text = unitid;
                if (expirecode != 0 && this.expiredate.Enabled)
                    this.expiredate.Text = expiredate;
            }
            else
            {
                barcode.ResetText();
                barcode.Focus();
                MessageBox.Show("باركود غير مسجل");
            }
        }

        private void SetupBarcode()
        {
            scannerSerialPort = Sale_Stock.scannerSerialPort;
            if (!scannerSerialPort.IsOpen)
            {
                if (Sale_Stock.Fast_Barcode_Reading)
                    scannerSerialPort.Open();
            }
            scannerSerialPort.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(scannerSerialPort_DataReceived);
        }

        private void scannerSerialPort_DataReceived(object sender, System.IO.Ports.SerialDataReceivedEventArgs e)
        {
            scan += scannerSerialPort.ReadExisting();
            if (scan.EndsWith("\r\n"))
            {
                scan = scan.Substring(0, scan.Length - 2);
                string code = scan;
                scan = "";
                BeginInvoke(new Action(() => bar(code)));
            }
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
            if (sdepartid.SelectedIndex != -1)
            {
                if (!Versions.ProgramVersion.groups_Separated_from_Departs)
                    getsgroups(int.Parse(sdepartid.Text.ToString()));
                else
                {
                    int g = 0;
                    int.TryParse(sgroupid.Text.ToString(), out g);
                    int d = 0;
                    int.TryParse(sdepartid.Text.ToString(), out d);
                    databind(g, d);
                }
            }
        }

        private void sgroupid_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (sgroupid.SelectedIndex != -1)
            {
                int g = 0;
                int.TryParse(sgroupid.Text.ToString(), out g);
                int d = 0;
                if (Versions.ProgramVersion.groups_Separated_from_Departs)
                    int.TryParse(sdepartid.Text.ToString(), out d);
                databind(g, d);
            }
        }

        private void databind(int g, int d)
        {
            items Items = new items();
            DataSet dataSet = Items.GetGroupItemsDS(g, d);
            itemslist.DataSource = dataSet.Tables[0];
            itemslist.DisplayMember = "itemname";
            itemslist.ValueMember = "itemcode";
            itemslist.ResetText();
        }

        private void getsgroups(int g)
        {
            sgroup.Items.Clear();
            sgroupid.Items.Clear();
            groups Groups = new groups();
            group[] gs;
            if (g != 0)
                gs = Groups.GetDepartGroups(g);//!=0 working for depart group//==0 working from state global statics
            else gs = Groups.GetGroups();
            foreach (group G in gs)
            {
                sgroup.Items.Add(G.groupname);
                sgroupid.Items.Add(G.groupcode);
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
                float drawn = 0.0f;
                LinearGradientBrush lgb = new LinearGradientBrush(
                    new Point(0, this.ClientSize.Height),
                    new Point(0, 0),
                    Color.Red, Color.Red);
                ColorBlend cb = new ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_supps, Sale_Stock.color2_supps, Sale_Stock.color3_supps };
                cb.Positions = new float[] { 0, drawn, 1 };
                lgb.InterpolationColors = cb;

                e.Graphics.FillRectangle(lgb, this.ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }

        private void clos_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void adds_TextChanged(object sender, EventArgs e)
        {
            total_calc();
            recalc = true;
        }

        private void bill_add_prcnt_TextChanged(object sender, EventArgs e)
        {
            if (bill_add_prcnt.Focused)
            {
                double stsum = 0;
                double.TryParse(bill_sum.Text.ToString(), out stsum);
                if (stsum != 0)
                {
                    double add = 0;
                    double.TryParse(bill_add_prcnt.Text.ToString(), out add);
                    if (add > 100)
                    {
                        bill_add_prcnt.Text = "100";
                        add = 100;
                    }
                    double addvalue = Math.Round(stsum / 100 * add, 2);
                    adds.Text = addvalue.ToString();
                    bill_add_prcnt.SelectionStart = bill_add_prcnt.Text.Length;
                }
                else
                {
                    adds.Text = "0";
                    bill_add_prcnt.Text = "0";
                }
            }
        }

        private void expiredate_Enter(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Trim() == "")
                {
                    expiredate.Text = "20";
                }
                expiredate.Select(expiredate.Text.Length, 0);
            }
        }

        private void expiredate_TextChanged(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
            {
                if (expiredate.Text.Length == 4 && expiredate.Text.IndexOf("/") == -1)
                {
                    expiredate.Text += "/";
                    expiredate.Select(expiredate.Text.Length, 0);
                }
                else if (expiredate.Text.Length == 5)
                {
                    expiredate.Select(expiredate.Text.Length, 0);
                }
            }
        }

        private void expiredate_Leave(object sender, EventArgs e)
        {
            if (expiredate.Enabled && Sale_Stock.Expiring_Items)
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

        private void showRetrunable_Click(object sender, EventArgs e)
        {
            int unitid = 0;
            int.TryParse(this.unitid.Text,out unitid);
            item_data idata = new item_data(true,new int[]{idlist,unitid});
            idata.ShowDialog();
            if (item_data.ItemCode != 0)
            {
                int itemcode = item_data.ItemCode;
                itemslist.SelectedIndex = -1;
                items Items = new items();
                DataSet ds = Items.GetSearchedItemDS(itemcode);
                itemslist.DataSource = ds.Tables[0];
                itemslist.DisplayMember = "itemname";
                itemslist.ValueMember = "itemcode";
                itemslist.SelectedIndex = 0;
                refill = true;
                idlist = itemcode;
                quantitytxt.Focus();
            }
        }

        private void add_supp_Click(object sender, EventArgs e)
        {
            CustSupp_data CSD = new CustSupp_data(0, true);
            CSD.ShowDialog();
            if (CustSupp_data.SuppCustCode != 0)
            {
                suppname.Items.Clear();
                suppid.Items.Clear();
                suppliers S = new suppliers();
                foreach (supplier suup in S.Searchsuppliers("", true))
                {
                    suppname.Items.Add(suup.suppname);
                    suppid.Items.Add(suup.suppid);
                }
                suppname.Text = CustSupp_data.SuppCustname;
            }
        }

        private void panel_items_Paint(object sender, PaintEventArgs e)
        {

        }

        private void label15_Click(object sender, EventArgs e)
        {
            double q = 0;
            int rows = Bill_Items_GV.RowCount;
            units units = new units();
            for (int i = 0; i < rows; i++)
            {
                int unitid = int.Parse(Bill_Items_GV.Rows[i].Cells["unitid_col"].Value.ToString());
                double quantity = double.Parse(Bill_Items_GV.Rows[i].Cells["quantity_col"].Value.ToString());
                q += quantity * units.GetUnitQ(unitid);
            }
            MessageBox.Show("عدد القطع " + Math.Round(q,2));
        }

        private void Total_VAT_TextChanged(object sender, EventArgs e)
        {
            total_calc();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && scannerSerialPort != null)
                scannerSerialPort.DataReceived -= scannerSerialPort_DataReceived;
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            this.itemslist = new ComboBox();
            this.unit_label = new Label();
            this.quantitytxt = new TextBox();
            this.label10 = new Label();
            this.unitname = new ComboBox();
            this.unitid = new ComboBox();
            this.Bill_Items_GV = new DataGridView();
            this.savecompontent = new Button();
            this.suppid = new ComboBox();
            this.suppname = new ComboBox();
            this.save = new Button();
            this.price = new TextBox();
            this.label2 = new Label();
            this.sum = new TextBox();
            this.label3 = new Label();
            this.label4 = new Label();
            this.item_discount_prcnt = new TextBox();
            this.label5 = new Label();
            this.label6 = new Label();
            this.bill_sum = new TextBox();
            this.stock = new ComboBox();
            this.stockid = new ComboBox();
            this.stock_label = new Label();
            this.label8 = new Label();
            this.end_sum = new TextBox();
            this.label9 = new Label();
            this.substracted = new TextBox();
            this.apply_discount = new Button();
            this.searchitems = new TextBox();
            this.serach_supps = new TextBox();
            this.bill_discountprcnt = new TextBox();
            this.label11 = new Label();
            this.label12 = new Label();
            this.label13 = new Label();
            this.bill_date = new DateTimePicker();
            this.label14 = new Label();
            this.apply_discount_label = new Label();
            this.label15 = new Label();
            this.items_count = new Label();
            this.label17 = new Label();
            this.notes = new TextBox();
            this.label16 = new Label();
            this.billno_txt = new TextBox();
            this.panel_total_account = new Panel();
            this.label1 = new Label();
            this.bill_add_prcnt = new TextBox();
            this.label36 = new Label();
            this.adds = new TextBox();
            this.panel_items = new Panel();
            this.expiredate = new TextBox();
            this.itempaneloutexpire = new Panel();
            this.add_item = new Button();
            this.item_panel = new Panel();
            this.ItemNotepanel = new Panel();
            this.ItemNotelabel = new Label();
            this.panel1 = new Panel();
            this.lastPurchaseSuppName = new Label();
            this.label37 = new Label();
            this.dun_lastpurchase = new Label();
            this.label20 = new Label();
            this.last_purchase_price = new Label();
            this.show_netprice = new Label();
            this.ItemSockPanel = new Panel();
            this.label56 = new Label();
            this.IsQ = new Label();
            this.IsU = new Label();
            this.expire_label = new Label();
            this.barcode = new TextBox();
            this.title = new Label();
            this.barcode_label = new Label();
            this.label18 = new Label();
            this.sgroupid = new ComboBox();
            this.sgroup = new ComboBox();
            this.sdepartid = new ComboBox();
            this.label19 = new Label();
            this.sdepart = new ComboBox();
            this.label21 = new Label();
            this.search_panel = new Panel();
            this.classing_panel = new Panel();
            this.label22 = new Label();
            this.label23 = new Label();
            this.label24 = new Label();
            this.label25 = new Label();
            this.label26 = new Label();
            this.label27 = new Label();
            this.label28 = new Label();
            this.label29 = new Label();
            this.label30 = new Label();
            this.label31 = new Label();
            this.label32 = new Label();
            this.label33 = new Label();
            this.keyspanel = new Panel();
            this.label54 = new Label();
            this.label55 = new Label();
            this.barcode2 = new Label();
            this.barcode1 = new Label();
            this.label34 = new Label();
            this.label35 = new Label();
            this.esal_pay = new CheckBox();
            this.add_supp = new Button();
            this.itemcode_col = new DataGridViewTextBoxColumn();
            this.unitid_col = new DataGridViewTextBoxColumn();
            this.item_col = new DataGridViewTextBoxColumn();
            this.quantity_col = new DataGridViewTextBoxColumn();
            this.unit_col = new DataGridViewTextBoxColumn();
            this.price_col = new DataGridViewTextBoxColumn();
            this.discount_col = new DataGridViewTextBoxColumn();
            this.sum_col = new DataGridViewTextBoxColumn();
            this.VAT_Col = new DataGridViewTextBoxColumn();
            this.VAT_Value_Col = new DataGridViewTextBoxColumn();
            this.stock_col = new DataGridViewTextBoxColumn();
            this.netprice = new DataGridViewTextBoxColumn();
            this.stockid_col = new DataGridViewTextBoxColumn();
            this.expiredate_col = new DataGridViewTextBoxColumn();
            this.expiring_col = new DataGridViewCheckBoxColumn();
            this.newly_added = new DataGridViewCheckBoxColumn();
            this.edit_col = new DataGridViewButtonColumn();
            this.del = new DataGridViewButtonColumn();
            this.label63 = new Label();
            this.Total_VAT = new TextBox();
            ((ISupportInitialize)(this.Bill_Items_GV)).BeginInit();
            this.panel_total_account.SuspendLayout();
            this.panel_items.SuspendLayout();
            this.itempaneloutexpire.SuspendLayout();
            this.item_panel.SuspendLayout();
            this.ItemNotepanel.SuspendLayout();
            this.panel1.SuspendLayout();
            this.ItemSockPanel.SuspendLayout();
            this.search_panel.SuspendLayout();
            this.classing_panel.SuspendLayout();
            this.keyspanel.SuspendLayout();
            this.SuspendLayout();
            // itemslist
            this.itemslist.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.itemslist.AutoCompleteMode = AutoCompleteMode.Suggest;
            this.itemslist.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.itemslist.FormattingEnabled = true;
            this.itemslist.Location = new Point(105, 4);
            this.itemslist.Name = "itemslist";
            this.itemslist.RightToLeft = RightToLeft.Yes;
            this.itemslist.Size = new Size(274, 21);
            this.itemslist.TabIndex = 0;
            this.itemslist.SelectedIndexChanged += new EventHandler(this.itemslist_SelectedIndexChanged);
            // unit_label
            this.unit_label.AutoSize = true;
            this.unit_label.ImeMode = ImeMode.NoControl;
            this.unit_label.Location = new Point(436, 11);
            this.unit_label.Name = "unit_label";
            this.unit_label.Size = new Size(37, 13);
            this.unit_label.TabIndex = 51;
            this.unit_label.Text = "الوحدة";
            // quantitytxt
            this.quantitytxt.Location = new Point(2, 5);
            this.quantitytxt.Name = "quantitytxt";
            this.quantitytxt.Size = new Size(64, 20);
            this.quantitytxt.TabIndex = 1;
            this.quantitytxt.TextAlign = HorizontalAlignment.Center;
            this.quantitytxt.TextChanged += new EventHandler(this.quantitytxt_TextChanged);
            this.quantitytxt.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // label10
            this.label10.AutoSize = true;
            this.label10.ImeMode = ImeMode.NoControl;
            this.label10.Location = new Point(67, 9);
            this.label10.Name = "label10";
            this.label10.Size = new Size(34, 13);
            this.label10.TabIndex = 50;
            this.label10.Text = "الكمية";
            // unitname
            this.unitname.DropDownStyle = ComboBoxStyle.DropDownList;
            this.unitname.FormattingEnabled = true;
            this.unitname.Location = new Point(341, 7);
            this.unitname.Name = "unitname";
            this.unitname.RightToLeft = RightToLeft.Yes;
            this.unitname.Size = new Size(94, 21);
            this.unitname.TabIndex = 1;
            this.unitname.SelectedIndexChanged += new EventHandler(this.unitname_SelectedIndexChanged);
            // unitid
            this.unitid.FormattingEnabled = true;
            this.unitid.Location = new Point(406, 8);
            this.unitid.Name = "unitid";
            this.unitid.RightToLeft = RightToLeft.Yes;
            this.unitid.Size = new Size(10, 21);
            this.unitid.TabIndex = 48;
            this.unitid.Visible = false;
            this.unitid.SelectedIndexChanged += new EventHandler(this.unitid_SelectedIndexChanged);
            // Bill_Items_GV
            this.Bill_Items_GV.AllowUserToAddRows = false;
            this.Bill_Items_GV.AllowUserToDeleteRows = false;
            this.Bill_Items_GV.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Bill_Items_GV.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Bill_Items_GV.Columns.AddRange(new DataGridViewColumn[] {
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
                this.netprice,
                this.stockid_col,
                this.expiredate_col,
                this.expiring_col,
                this.newly_added,
                this.edit_col,
                this.del});
            this.Bill_Items_GV.Location = new Point(35, 202);
            this.Bill_Items_GV.MultiSelect = false;
            this.Bill_Items_GV.Name = "Bill_Items_GV";
            this.Bill_Items_GV.ReadOnly = true;
            this.Bill_Items_GV.RightToLeft = RightToLeft.Yes;
            this.Bill_Items_GV.RowHeadersWidth = 5;
            this.Bill_Items_GV.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Bill_Items_GV.Size = new Size(1118, 245);
            this.Bill_Items_GV.TabIndex = 1;
            this.Bill_Items_GV.CellClick += new DataGridViewCellEventHandler(this.purchasesGV_CellClick);
            // savecompontent
            this.savecompontent.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.savecompontent.ImeMode = ImeMode.NoControl;
            this.savecompontent.Location = new Point(-1, 3);
            this.savecompontent.Name = "savecompontent";
            this.savecompontent.Size = new Size(45, 25);
            this.savecompontent.TabIndex = 3;
            this.savecompontent.Text = "<<<";
            this.savecompontent.UseVisualStyleBackColor = true;
            this.savecompontent.Click += new EventHandler(this.savecompontent_Click);
            // suppid
            this.suppid.FormattingEnabled = true;
            this.suppid.Location = new Point(19, 86);
            this.suppid.Name = "suppid";
            this.suppid.Size = new Size(10, 21);
            this.suppid.TabIndex = 7;
            this.suppid.Visible = false;
            this.suppid.SelectedIndexChanged += new EventHandler(this.suppid_SelectedIndexChanged);
            // suppname
            this.suppname.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.suppname.AutoCompleteSource = AutoCompleteSource.ListItems;
            this.suppname.FormattingEnabled = true;
            this.suppname.Location = new Point(35, 86);
            this.suppname.Name = "suppname";
            this.suppname.RightToLeft = RightToLeft.Yes;
            this.suppname.Size = new Size(245, 21);
            this.suppname.TabIndex = 8;
            this.suppname.SelectedIndexChanged += new EventHandler(this.suppname_SelectedIndexChanged);
            // save
            this.save.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.save.Font = new Font("Tahoma", 10F, FontStyle.Bold);
            this.save.Location = new Point(35, 488);
            this.save.Name = "save";
            this.save.Size = new Size(107, 40);
            this.save.TabIndex = 9;
            this.save.Text = "حــفــظ";
            this.save.UseVisualStyleBackColor = true;
            this.save.Click += new EventHandler(this.save_Click);
            // price
            this.price.Location = new Point(245, 8);
            this.price.Name = "price";
            this.price.Size = new Size(62, 20);
            this.price.TabIndex = 2;
            this.price.TextAlign = HorizontalAlignment.Center;
            this.price.TextChanged += new EventHandler(this.price_TextChanged);
            this.price.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label2
            this.label2.AutoSize = true;
            this.label2.ImeMode = ImeMode.NoControl;
            this.label2.Location = new Point(306, 11);
            this.label2.Name = "label2";
            this.label2.Size = new Size(27, 13);
            this.label2.TabIndex = 58;
            this.label2.Text = "سعر";
            // sum
            this.sum.Location = new Point(3, 6);
            this.sum.Name = "sum";
            this.sum.Size = new Size(61, 20);
            this.sum.TabIndex = 4;
            this.sum.TextAlign = HorizontalAlignment.Center;
            this.sum.TextChanged += new EventHandler(this.sum_TextChanged);
            this.sum.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // label3
            this.label3.AutoSize = true;
            this.label3.ImeMode = ImeMode.NoControl;
            this.label3.Location = new Point(65, 10);
            this.label3.Name = "label3";
            this.label3.Size = new Size(45, 13);
            this.label3.TabIndex = 60;
            this.label3.Text = "الاجمالى";
            // label4
            this.label4.AutoSize = true;
            this.label4.ImeMode = ImeMode.NoControl;
            this.label4.Location = new Point(180, 10);
            this.label4.Name = "label4";
            this.label4.Size = new Size(59, 13);
            this.label4.TabIndex = 62;
            this.label4.Text = "نسبة الخصم";
            // item_discount_prcnt
            this.item_discount_prcnt.Location = new Point(129, 7);
            this.item_discount_prcnt.MaxLength = 5;
            this.item_discount_prcnt.Name = "item_discount_prcnt";
            this.item_discount_prcnt.Size = new Size(50, 20);
            this.item_discount_prcnt.TabIndex = 3;
            this.item_discount_prcnt.TextAlign = HorizontalAlignment.Center;
            this.item_discount_prcnt.TextChanged += new EventHandler(this.discount_prcnt_TextChanged);
            this.item_discount_prcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label5
            this.label5.AutoSize = true;
            this.label5.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label5.ImeMode = ImeMode.NoControl;
            this.label5.Location = new Point(110, 9);
            this.label5.Name = "label5";
            this.label5.Size = new Size(21, 14);
            this.label5.TabIndex = 63;
            this.label5.Text = "%";
            // label6
            this.label6.AutoSize = true;
            this.label6.ImeMode = ImeMode.NoControl;
            this.label6.Location = new Point(851, 7);
            this.label6.Name = "label6";
            this.label6.Size = new Size(45, 13);
            this.label6.TabIndex = 65;
            this.label6.Text = "الاجمالى";
            // bill_sum
            this.bill_sum.Location = new Point(755, 3);
            this.bill_sum.Name = "bill_sum";
            this.bill_sum.ReadOnly = true;
            this.bill_sum.Size = new Size(94, 20);
            this.bill_sum.TabIndex = 0;
            this.bill_sum.TextAlign = HorizontalAlignment.Center;
            this.bill_sum.TextChanged += new EventHandler(this.bill_sum_TextChanged);
            // stock
            this.stock.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stock.DropDownStyle = ComboBoxStyle.DropDownList;
            this.stock.FormattingEnabled = true;
            this.stock.Location = new Point(896, 34);
            this.stock.Name = "stock";
            this.stock.RightToLeft = RightToLeft.Yes;
            this.stock.Size = new Size(206, 21);
            this.stock.TabIndex = 15;
            this.stock.SelectedIndexChanged += new EventHandler(this.stock_SelectedIndexChanged);
            // stockid
            this.stockid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stockid.FormattingEnabled = true;
            this.stockid.Location = new Point(886, 34);
            this.stockid.Name = "stockid";
            this.stockid.RightToLeft = RightToLeft.Yes;
            this.stockid.Size = new Size(10, 21);
            this.stockid.TabIndex = 0;
            this.stockid.Visible = false;
            this.stockid.SelectedIndexChanged += new EventHandler(this.stockid_SelectedIndexChanged);
            // stock_label
            this.stock_label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.stock_label.AutoSize = true;
            this.stock_label.BackColor = Color.Transparent;
            this.stock_label.ImeMode = ImeMode.NoControl;
            this.stock_label.Location = new Point(1113, 37);
            this.stock_label.Name = "stock_label";
            this.stock_label.Size = new Size(37, 13);
            this.stock_label.TabIndex = 68;
            this.stock_label.Text = "المخزن";
            // label8
            this.label8.AutoSize = true;
            this.label8.ImeMode = ImeMode.NoControl;
            this.label8.Location = new Point(143, 8);
            this.label8.Name = "label8";
            this.label8.Size = new Size(75, 13);
            this.label8.TabIndex = 70;
            this.label8.Text = "صافى الفاتورة";
            // end_sum
            this.end_sum.Location = new Point(49, 5);
            this.end_sum.Name = "end_sum";
            this.end_sum.ReadOnly = true;
            this.end_sum.Size = new Size(88, 20);
            this.end_sum.TabIndex = 4;
            this.end_sum.TextAlign = HorizontalAlignment.Center;
            // label9
            this.label9.AutoSize = true;
            this.label9.ImeMode = ImeMode.NoControl;
            this.label9.Location = new Point(719, 5);
            this.label9.Name = "label9";
            this.label9.Size = new Size(28, 13);
            this.label9.TabIndex = 72;
            this.label9.Text = "خصم";
            // substracted
            this.substracted.Location = new Point(634, 3);
            this.substracted.Name = "substracted";
            this.substracted.Size = new Size(80, 20);
            this.substracted.TabIndex = 1;
            this.substracted.TextAlign = HorizontalAlignment.Center;
            this.substracted.TextChanged += new EventHandler(this.substracted_TextChanged);
            this.substracted.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // apply_discount
            this.apply_discount.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.apply_discount.ImeMode = ImeMode.NoControl;
            this.apply_discount.Location = new Point(7, 2);
            this.apply_discount.Name = "apply_discount";
            this.apply_discount.Size = new Size(36, 23);
            this.apply_discount.TabIndex = 3;
            this.apply_discount.Text = "<<";
            this.apply_discount.UseVisualStyleBackColor = true;
            this.apply_discount.Click += new EventHandler(this.apply_discount_Click);
            this.apply_discount.Enter += new EventHandler(this.apply_discount_Enter);
            this.apply_discount.Leave += new EventHandler(this.apply_discount_Leave);
            this.apply_discount.MouseEnter += new EventHandler(this.apply_discount_MouseEnter);
            this.apply_discount.MouseLeave += new EventHandler(this.apply_discount_MouseLeave);
            // searchitems
            this.searchitems.ForeColor = Color.Gray;
            this.searchitems.Location = new Point(10, 31);
            this.searchitems.Name = "searchitems";
            this.searchitems.Size = new Size(174, 20);
            this.searchitems.TabIndex = 0;
            this.searchitems.Text = "ابحث فى الاصناف من هنا";
            this.searchitems.TextAlign = HorizontalAlignment.Center;
            this.searchitems.TextChanged += new EventHandler(this.searchitems_TextChanged);
            this.searchitems.Enter += new EventHandler(this.searchitems_Enter);
            // serach_supps
            this.serach_supps.ForeColor = Color.Gray;
            this.serach_supps.Location = new Point(35, 62);
            this.serach_supps.Name = "serach_supps";
            this.serach_supps.Size = new Size(245, 20);
            this.serach_supps.TabIndex = 6;
            this.serach_supps.Text = "ابحث فى الموردين من هنا";
            this.serach_supps.TextAlign = HorizontalAlignment.Center;
            this.serach_supps.TextChanged += new EventHandler(this.serach_supps_TextChanged);
            this.serach_supps.Enter += new EventHandler(this.serach_supps_Enter);
            // bill_discountprcnt
            this.bill_discountprcnt.Location = new Point(583, 3);
            this.bill_discountprcnt.Name = "bill_discountprcnt";
            this.bill_discountprcnt.Size = new Size(50, 20);
            this.bill_discountprcnt.TabIndex = 2;
            this.bill_discountprcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_discountprcnt.TextChanged += new EventHandler(this.bill_discountprcnt_TextChanged);
            this.bill_discountprcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label11
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.ImeMode = ImeMode.NoControl;
            this.label11.Location = new Point(291, 89);
            this.label11.Name = "label11";
            this.label11.Size = new Size(40, 13);
            this.label11.TabIndex = 77;
            this.label11.Text = "الـمـورد";
            // label12
            this.label12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.label12.AutoSize = true;
            this.label12.ImeMode = ImeMode.NoControl;
            this.label12.Location = new Point(391, 8);
            this.label12.Name = "label12";
            this.label12.Size = new Size(35, 13);
            this.label12.TabIndex = 78;
            this.label12.Text = "الصنف";
            // label13
            this.label13.AutoSize = true;
            this.label13.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label13.ImeMode = ImeMode.NoControl;
            this.label13.Location = new Point(559, 6);
            this.label13.Name = "label13";
            this.label13.Size = new Size(21, 14);
            this.label13.TabIndex = 79;
            this.label13.Text = "%";
            // bill_date
            this.bill_date.Location = new Point(35, 38);
            this.bill_date.Name = "bill_date";
            this.bill_date.RightToLeft = RightToLeft.Yes;
            this.bill_date.RightToLeftLayout = true;
            this.bill_date.Size = new Size(245, 20);
            this.bill_date.TabIndex = 4;
            // label14
            this.label14.AutoSize = true;
            this.label14.BackColor = Color.Transparent;
            this.label14.ImeMode = ImeMode.NoControl;
            this.label14.Location = new Point(285, 44);
            this.label14.Name = "label14";
            this.label14.Size = new Size(71, 13);
            this.label14.TabIndex = 81;
            this.label14.Text = "تاريخ الفاتورة";
            // apply_discount_label
            this.apply_discount_label.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.apply_discount_label.AutoSize = true;
            this.apply_discount_label.BackColor = Color.Transparent;
            this.apply_discount_label.ForeColor = Color.Black;
            this.apply_discount_label.ImeMode = ImeMode.NoControl;
            this.apply_discount_label.Location = new Point(474, 488);
            this.apply_discount_label.Name = "apply_discount_label";
            this.apply_discount_label.Size = new Size(178, 13);
            this.apply_discount_label.TabIndex = 82;
            this.apply_discount_label.Text = "حساب السعر الصافى النهائى للاصناف";
            this.apply_discount_label.Visible = false;
            // label15
            this.label15.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label15.AutoSize = true;
            this.label15.BackColor = Color.Transparent;
            this.label15.ImeMode = ImeMode.NoControl;
            this.label15.Location = new Point(1089, 456);
            this.label15.Name = "label15";
            this.label15.Size = new Size(62, 13);
            this.label15.TabIndex = 83;
            this.label15.Text = "عدد الاصناف";
            this.label15.Click += new EventHandler(this.label15_Click);
            // items_count
            this.items_count.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.items_count.AutoSize = true;
            this.items_count.BackColor = Color.Transparent;
            this.items_count.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.items_count.ImeMode = ImeMode.NoControl;
            this.items_count.Location = new Point(1068, 456);
            this.items_count.Name = "items_count";
            this.items_count.Size = new Size(14, 13);
            this.items_count.TabIndex = 84;
            this.items_count.Text = "0";
            // label17
            this.label17.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.label17.AutoSize = true;
            this.label17.BackColor = Color.Transparent;
            this.label17.ImeMode = ImeMode.NoControl;
            this.label17.Location = new Point(1105, 505);
            this.label17.Name = "label17";
            this.label17.Size = new Size(45, 13);
            this.label17.TabIndex = 86;
            this.label17.Text = "ملاحظات";
            // notes
            this.notes.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.notes.Location = new Point(169, 502);
            this.notes.MaxLength = 255;
            this.notes.Name = "notes";
            this.notes.Size = new Size(930, 20);
            this.notes.TabIndex = 10;
            this.notes.TextAlign = HorizontalAlignment.Center;
            // label16
            this.label16.AutoSize = true;
            this.label16.BackColor = Color.Transparent;
            this.label16.ImeMode = ImeMode.NoControl;
            this.label16.Location = new Point(291, 15);
            this.label16.Name = "label16";
            this.label16.Size = new Size(64, 13);
            this.label16.TabIndex = 88;
            this.label16.Text = "كود الفاتورة";
            // billno_txt
            this.billno_txt.Location = new Point(35, 12);
            this.billno_txt.Name = "billno_txt";
            this.billno_txt.ReadOnly = true;
            this.billno_txt.Size = new Size(245, 20);
            this.billno_txt.TabIndex = 87;
            this.billno_txt.TabStop = false;
            this.billno_txt.Text = "Auto...";
            this.billno_txt.TextAlign = HorizontalAlignment.Center;
            // panel_total_account
            this.panel_total_account.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.panel_total_account.BackColor = Color.Transparent;
            this.panel_total_account.BorderStyle = BorderStyle.Fixed3D;
            this.panel_total_account.Controls.Add(this.label63);
            this.panel_total_account.Controls.Add(this.Total_VAT);
            this.panel_total_account.Controls.Add(this.label1);
            this.panel_total_account.Controls.Add(this.bill_add_prcnt);
            this.panel_total_account.Controls.Add(this.label36);
            this.panel_total_account.Controls.Add(this.adds);
            this.panel_total_account.Controls.Add(this.apply_discount);
            this.panel_total_account.Controls.Add(this.label13);
            this.panel_total_account.Controls.Add(this.bill_discountprcnt);
            this.panel_total_account.Controls.Add(this.label9);
            this.panel_total_account.Controls.Add(this.substracted);
            this.panel_total_account.Controls.Add(this.label8);
            this.panel_total_account.Controls.Add(this.end_sum);
            this.panel_total_account.Controls.Add(this.label6);
            this.panel_total_account.Controls.Add(this.bill_sum);
            this.panel_total_account.Location = new Point(160, 452);
            this.panel_total_account.Name = "panel_total_account";
            this.panel_total_account.Size = new Size(898, 33);
            this.panel_total_account.TabIndex = 2;
            // label1
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            this.label1.ImeMode = ImeMode.NoControl;
            this.label1.Location = new Point(371, 7);
            this.label1.Name = "label1";
            this.label1.Size = new Size(21, 14);
            this.label1.TabIndex = 83;
            this.label1.Text = "%";
            // bill_add_prcnt
            this.bill_add_prcnt.Location = new Point(393, 4);
            this.bill_add_prcnt.Name = "bill_add_prcnt";
            this.bill_add_prcnt.Size = new Size(50, 20);
            this.bill_add_prcnt.TabIndex = 82;
            this.bill_add_prcnt.TextAlign = HorizontalAlignment.Center;
            this.bill_add_prcnt.TextChanged += new EventHandler(this.bill_add_prcnt_TextChanged);
            this.bill_add_prcnt.KeyPress += new KeyPressEventHandler(this.discount_prcnt_KeyPress);
            // label36
            this.label36.AutoSize = true;
            this.label36.ImeMode = ImeMode.NoControl;
            this.label36.Location = new Point(527, 6);
            this.label36.Name = "label36";
            this.label36.Size = new Size(34, 13);
            this.label36.TabIndex = 81;
            this.label36.Text = "اضافة";
            // adds
            this.adds.Location = new Point(445, 3);
            this.adds.Name = "adds";
            this.adds.Size = new Size(80, 20);
            this.adds.TabIndex = 80;
            this.adds.TextAlign = HorizontalAlignment.Center;
            this.adds.TextChanged += new EventHandler(this.adds_TextChanged);
            this.adds.KeyPress += new KeyPressEventHandler(this.Numbers_txt_KeyPress);
            // panel_items
            this.panel_items.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.panel_items.BackColor = Color.Transparent;
            this.panel_items.BorderStyle = BorderStyle.Fixed3D;
            this.panel_items.Controls.Add(this.expiredate);
            this.panel_items.Controls.Add(this.itempaneloutexpire);
            this.panel_items.Controls.Add(this.expire_label);
            this.panel_items.Controls.Add(this.savecompontent);
            this.panel_items.Location = new Point(40, 141);
            this.panel_items.Name = "panel_items";
            this.panel_items.Size = new Size(1112, 55);
            this.panel_items.TabIndex = 0;
            this.panel_items.Paint += new PaintEventHandler(this.panel_items_Paint);
            // expiredate
            this.expiredate.Location = new Point(45, 6);
            this.expiredate.Name = "expiredate";
            this.expiredate.Size = new Size(100, 20);
            this.expiredate.TabIndex = 2;
            this.expiredate.TextAlign = HorizontalAlignment.Center;
            this.expiredate.TextChanged += new EventHandler(this.expiredate_TextChanged);
            this.expiredate.Enter += new EventHandler(this.expiredate_Enter);
            this.expiredate.Leave += new EventHandler(this.expiredate_Leave);
            // itempaneloutexpire
            this.itempaneloutexpire.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.itempaneloutexpire.Controls.Add(this.add_item);
            this.itempaneloutexpire.Controls.Add(this.item_panel);
            this.itempaneloutexpire.Controls.Add(this.ItemNotepanel);
            this.itempaneloutexpire.Controls.Add(this.unit_label);
            this.itempaneloutexpire.Controls.Add(this.panel1);
            this.itempaneloutexpire.Controls.Add(this.sum);
            this.itempaneloutexpire.Controls.Add(this.ItemSockPanel);
            this.itempaneloutexpire.Controls.Add(this.label3);
            this.itempaneloutexpire.Controls.Add(this.unitid);
            this.itempaneloutexpire.Controls.Add(this.item_discount_prcnt);
            this.itempaneloutexpire.Controls.Add(this.price);
            this.itempaneloutexpire.Controls.Add(this.label4);
            this.itempaneloutexpire.Controls.Add(this.label5);
            this.itempaneloutexpire.Controls.Add(this.label2);
            this.itempaneloutexpire.Controls.Add(this.unitname);
            this.itempaneloutexpire.Location = new Point(203, -2);
            this.itempaneloutexpire.Name = "itempaneloutexpire";
            this.itempaneloutexpire.Size = new Size(902, 52);
            this.itempaneloutexpire.TabIndex = 0;
            // add_item
            this.add_item.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.add_item.FlatStyle = FlatStyle.Flat;
            this.add_item.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.add_item.ImeMode = ImeMode.NoControl;
            this.add_item.Location = new Point(871, 27);
            this.add_item.Name = "add_item";
            this.add_item.Size = new Size(27, 23);
            this.add_item.TabIndex = 119;
            this.add_item.TabStop = false;
            this.add_item.Text = "...";
            this.add_item.UseVisualStyleBackColor = true;
            this.add_item.Click += new EventHandler(this.showRetrunable_Click);
            // item_panel
            this.item_panel.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.item_panel.Controls.Add(this.label12);
            this.item_panel.Controls.Add(this.label10);
            this.item_panel.Controls.Add(this.quantitytxt);
            this.item_panel.Controls.Add(this.itemslist);
            this.item_panel.Location = new Point(473, 2);
            this.item_panel.Name = "item_panel";
            this.item_panel.Size = new Size(426, 29);
            this.item_panel.TabIndex = 0;
            // ItemNotepanel
            this.ItemNotepanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ItemNotepanel.BorderStyle = BorderStyle.FixedSingle;
            this.ItemNotepanel.Controls.Add(this.ItemNotelabel);
            this.ItemNotepanel.Location = new Point(668, 31);
            this.ItemNotepanel.Name = "ItemNotepanel";
            this.ItemNotepanel.Size = new Size(197, 21);
            this.ItemNotepanel.TabIndex = 147;
            // ItemNotelabel
            this.ItemNotelabel.AutoSize = true;
            this.ItemNotelabel.ImeMode = ImeMode.NoControl;
            this.ItemNotelabel.Location = new Point(3, 3);
            this.ItemNotelabel.Name = "ItemNotelabel";
            this.ItemNotelabel.Size = new Size(13, 13);
            this.ItemNotelabel.TabIndex = 113;
            this.ItemNotelabel.Text = "--";
            // panel1
            this.panel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lastPurchaseSuppName);
            this.panel1.Controls.Add(this.label37);
            this.panel1.Controls.Add(this.dun_lastpurchase);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.last_purchase_price);
            this.panel1.Controls.Add(this.show_netprice);
            this.panel1.Location = new Point(213, 31);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(449, 21);
            this.panel1.TabIndex = 148;
            // lastPurchaseSuppName
            this.lastPurchaseSuppName.AutoSize = true;
            this.lastPurchaseSuppName.ImeMode = ImeMode.NoControl;
            this.lastPurchaseSuppName.Location = new Point(267, 2);
            this.lastPurchaseSuppName.Name = "lastPurchaseSuppName";
            this.lastPurchaseSuppName.Size = new Size(13, 13);
            this.lastPurchaseSuppName.TabIndex = 68;
            this.lastPurchaseSuppName.Text = "--";
            // label37
            this.label37.AutoSize = true;
            this.label37.ImeMode = ImeMode.NoControl;
            this.label37.Location = new Point(403, 3);
            this.label37.Name = "label37";
            this.label37.Size = new Size(50, 13);
            this.label37.TabIndex = 65;
            this.label37.Text = "أخر شراء";
            // dun_lastpurchase
            this.dun_lastpurchase.AutoSize = true;
            this.dun_lastpurchase.ImeMode = ImeMode.NoControl;
            this.dun_lastpurchase.Location = new Point(4, 3);
            this.dun_lastpurchase.Name = "dun_lastpurchase";
            this.dun_lastpurchase.Size = new Size(13, 13);
            this.dun_lastpurchase.TabIndex = 63;
            this.dun_lastpurchase.Text = "--";
            // label20
            this.label20.AutoSize = true;
            this.label20.ImeMode = ImeMode.NoControl;
            this.label20.Location = new Point(113, 3);
            this.label20.Name = "label20";
            this.label20.Size = new Size(94, 13);
            this.label20.TabIndex = 67;
            this.label20.Text = "متوسط سعر التكلفة";
            // last_purchase_price
            this.last_purchase_price.AutoSize = true;
            this.last_purchase_price.ImeMode = ImeMode.NoControl;
            this.last_purchase_price.Location = new Point(218, 3);
            this.last_purchase_price.Name = "last_purchase_price";
            this.last_purchase_price.Size = new Size(28, 13);
            this.last_purchase_price.TabIndex = 64;
            this.last_purchase_price.Text = "0.00";
            // show_netprice
            this.show_netprice.AutoSize = true;
            this.show_netprice.ImeMode = ImeMode.NoControl;
            this.show_netprice.Location = new Point(76, 3);
            this.show_netprice.Name = "show_netprice";
            this.show_netprice.Size = new Size(28, 13);
            this.show_netprice.TabIndex = 66;
            this.show_netprice.Text = "0.00";
            // ItemSockPanel
            this.ItemSockPanel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.ItemSockPanel.BorderStyle = BorderStyle.FixedSingle;
            this.ItemSockPanel.Controls.Add(this.label56);
            this.ItemSockPanel.Controls.Add(this.IsQ);
            this.ItemSockPanel.Controls.Add(this.IsU);
            this.ItemSockPanel.Location = new Point(58, 29);
            this.ItemSockPanel.Name = "ItemSockPanel";
            this.ItemSockPanel.Size = new Size(152, 21);
            this.ItemSockPanel.TabIndex = 146;
            // label56
            this.label56.AutoSize = true;
            this.label56.ImeMode = ImeMode.NoControl;
            this.label56.Location = new Point(116, 3);
            this.label56.Name = "label56";
            this.label56.Size = new Size(37, 13);
            this.label56.TabIndex = 113;
            this.label56.Text = "مخزون";
            // IsQ
            this.IsQ.AutoSize = true;
            this.IsQ.ImeMode = ImeMode.NoControl;
            this.IsQ.Location = new Point(86, 3);
            this.IsQ.Name = "IsQ";
            this.IsQ.Size = new Size(19, 13);
            this.IsQ.TabIndex = 114;
            this.IsQ.Text = "00";
            // IsU
            this.IsU.AutoSize = true;
            this.IsU.ImeMode = ImeMode.NoControl;
            this.IsU.Location = new Point(4, 3);
            this.IsU.Name = "IsU";
            this.IsU.Size = new Size(13, 13);
            this.IsU.TabIndex = 113;
            this.IsU.Text = "--";
            // expire_label
            this.expire_label.AutoSize = true;
            this.expire_label.BackColor = Color.Transparent;
            this.expire_label.ImeMode = ImeMode.NoControl;
            this.expire_label.Location = new Point(146, 9);
            this.expire_label.Name = "expire_label";
            this.expire_label.Size = new Size(68, 13);
            this.expire_label.TabIndex = 1;
            this.expire_label.Text = "تاريخ الانتهاء";
            // barcode
            this.barcode.Location = new Point(10, 6);
            this.barcode.Name = "barcode";
            this.barcode.Size = new Size(174, 20);
            this.barcode.TabIndex = 79;
            this.barcode.TextAlign = HorizontalAlignment.Center;
            this.barcode.KeyPress += new KeyPressEventHandler(this.barcode_KeyPress);
            // title
            this.title.AutoSize = true;
            this.title.BackColor = Color.Transparent;
            this.title.Font = new Font("Arial", 27F, FontStyle.Bold);
            this.title.ForeColor = Color.FromArgb(0, 0, 192);
            this.title.Location = new Point(479, 21);
            this.title.Name = "title";
            this.title.Size = new Size(262, 43);
            this.title.TabIndex = 3;
            this.title.Text = "فــاتــورة مـشــتريـات";
            this.title.TextAlign = ContentAlignment.MiddleCenter;
            // barcode_label
            this.barcode_label.AutoSize = true;
            this.barcode_label.ImeMode = ImeMode.NoControl;
            this.barcode_label.Location = new Point(194, 9);
            this.barcode_label.Name = "barcode_label";
            this.barcode_label.Size = new Size(38, 13);
            this.barcode_label.TabIndex = 95;
            this.barcode_label.Text = "باركود";
            // label18
            this.label18.AutoSize = true;
            this.label18.ImeMode = ImeMode.NoControl;
            this.label18.Location = new Point(183, 8);
            this.label18.Name = "label18";
            this.label18.Size = new Size(41, 13);
            this.label18.TabIndex = 101;
            this.label18.Text = "الـقـسـم";
            // sgroupid
            this.sgroupid.FormattingEnabled = true;
            this.sgroupid.Location = new Point(9, 28);
            this.sgroupid.Name = "sgroupid";
            this.sgroupid.Size = new Size(10, 21);
            this.sgroupid.TabIndex = 97;
            this.sgroupid.Visible = false;
            this.sgroupid.SelectedIndexChanged += new EventHandler(this.sgroupid_SelectedIndexChanged);
            // sgroup
            this.sgroup.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sgroup.FormattingEnabled = true;
            this.sgroup.Location = new Point(4, 30);
            this.sgroup.Name = "sgroup";
            this.sgroup.RightToLeft = RightToLeft.Yes;
            this.sgroup.Size = new Size(174, 21);
            this.sgroup.TabIndex = 1;
            this.sgroup.SelectedIndexChanged += new EventHandler(this.sgroup_SelectedIndexChanged);
            // sdepartid
            this.sdepartid.FormattingEnabled = true;
            this.sdepartid.Location = new Point(9, 3);
            this.sdepartid.Name = "sdepartid";
            this.sdepartid.Size = new Size(10, 21);
            this.sdepartid.TabIndex = 100;
            this.sdepartid.Visible = false;
            this.sdepartid.SelectedIndexChanged += new EventHandler(this.sdepartid_SelectedIndexChanged);
            // label19
            this.label19.AutoSize = true;
            this.label19.ImeMode = ImeMode.NoControl;
            this.label19.Location = new Point(180, 33);
            this.label19.Name = "label19";
            this.label19.Size = new Size(48, 13);
            this.label19.TabIndex = 98;
            this.label19.Text = "المجموعة";
            // sdepart
            this.sdepart.DropDownStyle = ComboBoxStyle.DropDownList;
            this.sdepart.FormattingEnabled = true;
            this.sdepart.Location = new Point(4, 3);
            this.sdepart.Name = "sdepart";
            this.sdepart.RightToLeft = RightToLeft.Yes;
            this.sdepart.Size = new Size(173, 21);
            this.sdepart.TabIndex = 0;
            this.sdepart.SelectedIndexChanged += new EventHandler(this.sdepart_SelectedIndexChanged);
            // label21
            this.label21.AutoSize = true;
            this.label21.ImeMode = ImeMode.NoControl;
            this.label21.Location = new Point(194, 34);
            this.label21.Name = "label21";
            this.label21.Size = new Size(32, 13);
            this.label21.TabIndex = 102;
            this.label21.Text = "بـحـث";
            // search_panel
            this.search_panel.BackColor = Color.Transparent;
            this.search_panel.Controls.Add(this.label21);
            this.search_panel.Controls.Add(this.barcode_label);
            this.search_panel.Controls.Add(this.barcode);
            this.search_panel.Controls.Add(this.searchitems);
            this.search_panel.Location = new Point(587, 81);
            this.search_panel.Name = "search_panel";
            this.search_panel.Size = new Size(234, 54);
            this.search_panel.TabIndex = 4;
            // classing_panel
            this.classing_panel.BackColor = Color.Transparent;
            this.classing_panel.Controls.Add(this.label18);
            this.classing_panel.Controls.Add(this.sdepartid);
            this.classing_panel.Controls.Add(this.sgroupid);
            this.classing_panel.Controls.Add(this.sdepart);
            this.classing_panel.Controls.Add(this.sgroup);
            this.classing_panel.Controls.Add(this.label19);
            this.classing_panel.Location = new Point(823, 83);
            this.classing_panel.Name = "classing_panel";
            this.classing_panel.Size = new Size(235, 52);
            this.classing_panel.TabIndex = 5;
            this.classing_panel.Visible = false;
            // label22
            this.label22.AutoSize = true;
            this.label22.BackColor = Color.Transparent;
            this.label22.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label22.ImeMode = ImeMode.NoControl;
            this.label22.Location = new Point(5, 6);
            this.label22.Name = "label22";
            this.label22.Size = new Size(20, 13);
            this.label22.TabIndex = 105;
            this.label22.Text = "F1";
            // label23
            this.label23.AutoSize = true;
            this.label23.BackColor = Color.Transparent;
            this.label23.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label23.ImeMode = ImeMode.NoControl;
            this.label23.Location = new Point(26, 6);
            this.label23.Name = "label23";
            this.label23.Size = new Size(30, 13);
            this.label23.TabIndex = 106;
            this.label23.Text = "بحث";
            // label24
            this.label24.AutoSize = true;
            this.label24.BackColor = Color.Transparent;
            this.label24.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label24.ImeMode = ImeMode.NoControl;
            this.label24.Location = new Point(76, 6);
            this.label24.Name = "label24";
            this.label24.Size = new Size(42, 13);
            this.label24.TabIndex = 108;
            this.label24.Text = "تصنيف";
            // label25
            this.label25.AutoSize = true;
            this.label25.BackColor = Color.Transparent;
            this.label25.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label25.ImeMode = ImeMode.NoControl;
            this.label25.Location = new Point(56, 6);
            this.label25.Name = "label25";
            this.label25.Size = new Size(20, 13);
            this.label25.TabIndex = 107;
            this.label25.Text = "F2";
            // label26
            this.label26.AutoSize = true;
            this.label26.BackColor = Color.Transparent;
            this.label26.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label26.ImeMode = ImeMode.NoControl;
            this.label26.Location = new Point(133, 6);
            this.label26.Name = "label26";
            this.label26.Size = new Size(118, 13);
            this.label26.TabIndex = 110;
            this.label26.Text = "اضافة الصنف للفاتورة";
            // label27
            this.label27.AutoSize = true;
            this.label27.BackColor = Color.Transparent;
            this.label27.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label27.ImeMode = ImeMode.NoControl;
            this.label27.Location = new Point(116, 6);
            this.label27.Name = "label27";
            this.label27.Size = new Size(20, 13);
            this.label27.TabIndex = 109;
            this.label27.Text = "F3";
            // label28
            this.label28.AutoSize = true;
            this.label28.BackColor = Color.Transparent;
            this.label28.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label28.ImeMode = ImeMode.NoControl;
            this.label28.Location = new Point(272, 6);
            this.label28.Name = "label28";
            this.label28.Size = new Size(104, 13);
            this.label28.TabIndex = 112;
            this.label28.Text = "حفظ وانهاء الفاتورة";
            // label29
            this.label29.AutoSize = true;
            this.label29.BackColor = Color.Transparent;
            this.label29.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label29.ImeMode = ImeMode.NoControl;
            this.label29.Location = new Point(251, 6);
            this.label29.Name = "label29";
            this.label29.Size = new Size(20, 13);
            this.label29.TabIndex = 111;
            this.label29.Text = "F4";
            // label30
            this.label30.AutoSize = true;
            this.label30.BackColor = Color.Transparent;
            this.label30.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label30.ImeMode = ImeMode.NoControl;
            this.label30.Location = new Point(654, 6);
            this.label30.Name = "label30";
            this.label30.Size = new Size(104, 13);
            this.label30.TabIndex = 114;
            this.label30.Text = "عرض بيانات المورد";
            // label31
            this.label31.AutoSize = true;
            this.label31.BackColor = Color.Transparent;
            this.label31.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label31.ImeMode = ImeMode.NoControl;
            this.label31.Location = new Point(629, 6);
            this.label31.Name = "label31";
            this.label31.Size = new Size(27, 13);
            this.label31.TabIndex = 113;
            this.label31.Text = "F11";
            // label32
            this.label32.AutoSize = true;
            this.label32.BackColor = Color.Transparent;
            this.label32.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label32.ImeMode = ImeMode.NoControl;
            this.label32.Location = new Point(786, 6);
            this.label32.Name = "label32";
            this.label32.Size = new Size(107, 13);
            this.label32.TabIndex = 116;
            this.label32.Text = "عرض بيانات الصنف";
            // label33
            this.label33.AutoSize = true;
            this.label33.BackColor = Color.Transparent;
            this.label33.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label33.ImeMode = ImeMode.NoControl;
            this.label33.Location = new Point(757, 6);
            this.label33.Name = "label33";
            this.label33.Size = new Size(27, 13);
            this.label33.TabIndex = 115;
            this.label33.Text = "F12";
            // keyspanel
            this.keyspanel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.keyspanel.BackColor = Color.Transparent;
            this.keyspanel.Controls.Add(this.label54);
            this.keyspanel.Controls.Add(this.label55);
            this.keyspanel.Controls.Add(this.barcode2);
            this.keyspanel.Controls.Add(this.barcode1);
            this.keyspanel.Controls.Add(this.label34);
            this.keyspanel.Controls.Add(this.label35);
            this.keyspanel.Controls.Add(this.label32);
            this.keyspanel.Controls.Add(this.label33);
            this.keyspanel.Controls.Add(this.label30);
            this.keyspanel.Controls.Add(this.label31);
            this.keyspanel.Controls.Add(this.label28);
            this.keyspanel.Controls.Add(this.label29);
            this.keyspanel.Controls.Add(this.label26);
            this.keyspanel.Controls.Add(this.label27);
            this.keyspanel.Controls.Add(this.label24);
            this.keyspanel.Controls.Add(this.label25);
            this.keyspanel.Controls.Add(this.label23);
            this.keyspanel.Controls.Add(this.label22);
            this.keyspanel.Location = new Point(160, 529);
            this.keyspanel.Name = "keyspanel";
            this.keyspanel.Size = new Size(894, 26);
            this.keyspanel.TabIndex = 117;
            // label54
            this.label54.AutoSize = true;
            this.label54.BackColor = Color.Transparent;
            this.label54.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label54.ImeMode = ImeMode.NoControl;
            this.label54.Location = new Point(444, 6);
            this.label54.Name = "label54";
            this.label54.Size = new Size(96, 13);
            this.label54.TabIndex = 126;
            this.label54.Text = "بحث بداية الصنف";
            // label55
            this.label55.AutoSize = true;
            this.label55.BackColor = Color.Transparent;
            this.label55.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label55.ImeMode = ImeMode.NoControl;
            this.label55.Location = new Point(425, 6);
            this.label55.Name = "label55";
            this.label55.Size = new Size(20, 13);
            this.label55.TabIndex = 125;
            this.label55.Text = "F7";
            // barcode2
            this.barcode2.AutoSize = true;
            this.barcode2.BackColor = Color.Transparent;
            this.barcode2.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.barcode2.ImeMode = ImeMode.NoControl;
            this.barcode2.Location = new Point(392, 6);
            this.barcode2.Name = "barcode2";
            this.barcode2.Size = new Size(38, 13);
            this.barcode2.TabIndex = 122;
            this.barcode2.Text = "باركود";
            // barcode1
            this.barcode1.AutoSize = true;
            this.barcode1.BackColor = Color.Transparent;
            this.barcode1.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.barcode1.ImeMode = ImeMode.NoControl;
            this.barcode1.Location = new Point(375, 6);
            this.barcode1.Name = "barcode1";
            this.barcode1.Size = new Size(20, 13);
            this.barcode1.TabIndex = 121;
            this.barcode1.Text = "F5";
            // label34
            this.label34.AutoSize = true;
            this.label34.BackColor = Color.Transparent;
            this.label34.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label34.ImeMode = ImeMode.NoControl;
            this.label34.Location = new Point(561, 6);
            this.label34.Name = "label34";
            this.label34.Size = new Size(70, 13);
            this.label34.TabIndex = 119;
            this.label34.Text = "إلغاء و خروج";
            // label35
            this.label35.AutoSize = true;
            this.label35.BackColor = Color.Transparent;
            this.label35.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.label35.ImeMode = ImeMode.NoControl;
            this.label35.Location = new Point(541, 6);
            this.label35.Name = "label35";
            this.label35.Size = new Size(20, 13);
            this.label35.TabIndex = 117;
            this.label35.Text = "F8";
            // esal_pay
            this.esal_pay.AutoSize = true;
            this.esal_pay.BackColor = Color.Transparent;
            this.esal_pay.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.esal_pay.Location = new Point(183, 113);
            this.esal_pay.Name = "esal_pay";
            this.esal_pay.RightToLeft = RightToLeft.Yes;
            this.esal_pay.Size = new Size(97, 17);
            this.esal_pay.TabIndex = 118;
            this.esal_pay.Text = "تسديد بايصال";
            this.esal_pay.UseVisualStyleBackColor = false;
            // add_supp
            this.add_supp.FlatStyle = FlatStyle.Flat;
            this.add_supp.Font = new Font("Tahoma", 8F, FontStyle.Bold);
            this.add_supp.ImeMode = ImeMode.NoControl;
            this.add_supp.Location = new Point(2, 86);
            this.add_supp.Name = "add_supp";
            this.add_supp.Size = new Size(27, 23);
            this.add_supp.TabIndex = 120;
            this.add_supp.Text = "...";
            this.add_supp.UseVisualStyleBackColor = true;
            this.add_supp.Click += new EventHandler(this.add_supp_Click);
            // itemcode_col
            this.itemcode_col.DataPropertyName = "itemcode";
            this.itemcode_col.HeaderText = "كود الصنف";
            this.itemcode_col.Name = "itemcode_col";
            this.itemcode_col.ReadOnly = true;
            this.itemcode_col.Visible = false;
            // unitid_col
            this.unitid_col.DataPropertyName = "unitid";
            this.unitid_col.HeaderText = "unitid";
            this.unitid_col.Name = "unitid_col";
            this.unitid_col.ReadOnly = true;
            this.unitid_col.Visible = false;
            // item_col
            this.item_col.DataPropertyName = "itemname";
            this.item_col.HeaderText = "اسم الصنف";
            this.item_col.MinimumWidth = 80;
            this.item_col.Name = "item_col";
            this.item_col.ReadOnly = true;
            this.item_col.Width = 180;
            // quantity_col
            this.quantity_col.DataPropertyName = "quantity";
            this.quantity_col.HeaderText = "الكمية";
            this.quantity_col.Name = "quantity_col";
            this.quantity_col.ReadOnly = true;
            // unit_col
            this.unit_col.DataPropertyName = "unitname";
            this.unit_col.HeaderText = "الوحدة";
            this.unit_col.Name = "unit_col";
            this.unit_col.ReadOnly = true;
            // price_col
            this.price_col.DataPropertyName = "price";
            this.price_col.HeaderText = "سعر الوحدة";
            this.price_col.Name = "price_col";
            this.price_col.ReadOnly = true;
            // discount_col
            this.discount_col.DataPropertyName = "discount";
            this.discount_col.HeaderText = "نسبة الخصم";
            this.discount_col.Name = "discount_col";
            this.discount_col.ReadOnly = true;
            // sum_col
            this.sum_col.DataPropertyName = "itemtot";
            this.sum_col.HeaderText = "الاجمالى";
            this.sum_col.Name = "sum_col";
            this.sum_col.ReadOnly = true;
            // VAT_Col
            this.VAT_Col.HeaderText = "VAT ";
            this.VAT_Col.Name = "VAT_Col";
            this.VAT_Col.ReadOnly = true;
            this.VAT_Col.Visible = false;
            // VAT_Value_Col
            this.VAT_Value_Col.HeaderText = "ضريبة القيمة المضافة";
            this.VAT_Value_Col.Name = "VAT_Value_Col";
            this.VAT_Value_Col.ReadOnly = true;
            // stock_col
            this.stock_col.DataPropertyName = "stockname";
            this.stock_col.HeaderText = "المخزن";
            this.stock_col.Name = "stock_col";
            this.stock_col.ReadOnly = true;
            // netprice
            this.netprice.DataPropertyName = "netprice";
            this.netprice.HeaderText = "صافى سعر الوحدة";
            this.netprice.Name = "netprice";
            this.netprice.ReadOnly = true;
            // stockid_col
            this.stockid_col.DataPropertyName = "stockid";
            this.stockid_col.HeaderText = "stockid_col";
            this.stockid_col.Name = "stockid_col";
            this.stockid_col.ReadOnly = true;
            this.stockid_col.Visible = false;
            // expiredate_col
            dataGridViewCellStyle1.NullValue = null;
            this.expiredate_col.DefaultCellStyle = dataGridViewCellStyle1;
            this.expiredate_col.HeaderText = "تاريخ الصلاحية";
            this.expiredate_col.Name = "expiredate_col";
            this.expiredate_col.ReadOnly = true;
            // expiring_col
            this.expiring_col.HeaderText = "expiring_col";
            this.expiring_col.Name = "expiring_col";
            this.expiring_col.ReadOnly = true;
            this.expiring_col.Visible = false;
            // newly_added
            this.newly_added.HeaderText = "newly_added";
            this.newly_added.Name = "newly_added";
            this.newly_added.ReadOnly = true;
            this.newly_added.Visible = false;
            // edit_col
            this.edit_col.HeaderText = "";
            this.edit_col.Name = "edit_col";
            this.edit_col.ReadOnly = true;
            this.edit_col.Text = "تعديل";
            this.edit_col.UseColumnTextForButtonValue = true;
            this.edit_col.Width = 65;
            // del
            this.del.HeaderText = "";
            this.del.Name = "del";
            this.del.ReadOnly = true;
            this.del.Text = "حــذف";
            this.del.UseColumnTextForButtonValue = true;
            this.del.Width = 65;
            // label63
            this.label63.ImeMode = ImeMode.NoControl;
            this.label63.Location = new Point(304, 0);
            this.label63.Name = "label63";
            this.label63.Size = new Size(70, 28);
            this.label63.TabIndex = 88;
            this.label63.Text = "اجمالى القيمة المضافة";
            this.label63.TextAlign = ContentAlignment.MiddleCenter;
            // Total_VAT
            this.Total_VAT.Location = new Point(222, 3);
            this.Total_VAT.Name = "Total_VAT";
            this.Total_VAT.ReadOnly = true;
            this.Total_VAT.Size = new Size(81, 20);
            this.Total_VAT.TabIndex = 87;
            this.Total_VAT.TextAlign = HorizontalAlignment.Center;
            this.Total_VAT.TextChanged += new EventHandler(this.Total_VAT_TextChanged);
            // purchasing
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1174, 557);
            this.Controls.Add(this.add_supp);
            this.Controls.Add(this.esal_pay);
            this.Controls.Add(this.keyspanel);
            this.Controls.Add(this.title);
            this.Controls.Add(this.classing_panel);
            this.Controls.Add(this.search_panel);
            this.Controls.Add(this.apply_discount_label);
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
            this.Controls.Add(this.label11);
            this.Controls.Add(this.serach_supps);
            this.Controls.Add(this.save);
            this.Controls.Add(this.suppid);
            this.Controls.Add(this.suppname);
            this.Controls.Add(this.Bill_Items_GV);
            this.KeyPreview = true;
            this.MinimumSize = new Size(1022, 400);
            this.Name = "purchasing";
            this.Text = "فاتورة مشتريات";
            this.Load += new EventHandler(this.purchasing_Load);
            this.Paint += new PaintEventHandler(this.purchasing_Paint);
            this.KeyDown += new KeyEventHandler(this.purchasing_KeyDown);
            this.Resize += new EventHandler(this.purchasing_Resize);
            ((ISupportInitialize)(this.Bill_Items_GV)).EndInit();
            this.panel_total_account.ResumeLayout(false);
            this.panel_total_account.PerformLayout();
            this.panel_items.ResumeLayout(false);
            this.panel_items.PerformLayout();
            this.itempaneloutexpire.ResumeLayout(false);
            this.itempaneloutexpire.PerformLayout();
            this.item_panel.ResumeLayout(false);
            this.item_panel.PerformLayout();
            this.ItemNotepanel.ResumeLayout(false);
            this.ItemNotepanel.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ItemSockPanel.ResumeLayout(false);
            this.ItemSockPanel.PerformLayout();
            this.search_panel.ResumeLayout(false);
            this.search_panel.PerformLayout();
            this.classing_panel.ResumeLayout(false);
            this.classing_panel.PerformLayout();
            this.keyspanel.ResumeLayout(false);
            this.keyspanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
