using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// استرجاع آلة (menu MachinesFilesRenting, opened from MachinesFilesForm for a rented file
    /// whose machine is with the customer): takes the delivered machine back into its store as a
    /// return order (process 29) through machines.Send_RestoreMachine, which links it to the file,
    /// clears the file's machine and prints the stock order. The lines returned are those of the
    /// file's delivery.
    /// </summary>
    public partial class RestoreRentedMachine : Form
    {
        int fileid;
        Machine_File file;

        public RestoreRentedMachine(int fileid)
        {
            InitializeComponent();
            this.fileid = fileid;
        }

        private void RestoreRentedMachine_Load(object sender, EventArgs e)
        {
            file = new machines().getFile(fileid);
            custname.Text = new customers().GetcustomerName(file.CustID);
            filename.Text = file.fileName;
            items_GV.Rows.Clear();
            if (file.itemOrderID == 0 || file.SaleBill_Item == null || file.SaleBill_Item.Length == 0)
            {
                save_btn.Enabled = false;
                MessageBox.Show("لا توجد آلة مسلمة لهذا الملف");
                return;
            }
            foreach (SaleBill_Item it in file.SaleBill_Item)
                items_GV.Rows.Add(it.item, it.unit, it.stock, it.quantity);
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            CustProcess cp = new CustProcess();
            cp.processid = (int)processes.RestoreRentedMachine;
            cp.Custid = file.CustID;
            cp.edate = edate.Value.Date;
            cp.worth_date = edate.Value.Date;
            cp.notes = notes.Text;
            foreach (SaleBill_Item it in file.SaleBill_Item)
                cp.billsum += it.quantity * it.price;
            file.CustProcess = cp;
            new machines().Send_RestoreMachine(file);
            MessageBox.Show("تم استرجاع الآلة");
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RestoreRentedMachine_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }
    }
}
