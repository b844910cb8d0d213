/*
 * Shows one customer machine file and saves a single process on it. The constructor fixes
 * processid, which Load and save both read. Load fetches the file into the shared file field, and
 * for a maintenance request with the flag already raised, it also picks up the latest matching
 * order and its date and note. Save then builds a Process from file, fileid, processid and orderid
 * and hands it to machines.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// طلب صيانة / غلق ملف (menu MachinesFilesRenting, opened from MachinesFilesForm and from the
    /// files archive): records process 30 (RequestMachineMaintenance, raises the file's
    /// maintenance flag) or 32 (CloseMachineFile, closes the file) with its date and note through
    /// machines.Send_MachineFileProcess, which also prints it. While a file's maintenance request
    /// is open, process 30 opens that request for editing instead of a new one.
    /// </summary>
    public partial class MachineFileProcess : Form
    {
        /// <summary>
        /// orderid stays 0 unless Load finds an earlier request, and save passes it on as OrderID.
        /// </summary>
        int fileid, processid, orderid;
        Machine_File file;

        public MachineFileProcess(int fileid, int processid)
        {
            InitializeComponent();
            this.fileid = fileid;
            this.processid = processid;
            // The same process name fills both the heading label and the window caption.
            title.Text = Sale_Stock.process[processid];
            Text = Sale_Stock.process[processid];
            // label4's text is also used to build the empty-notes warning at save.
            if (processid == (int)processes.RequestMachineMaintenance)
                label4.Text = "المطلوب صيانته";
            else
                label4.Text = "سبب غلق الملف";
        }

        private void MachineFileProcess_Load(object sender, EventArgs e)
        {
            machines m = new machines();
            file = m.getFile(fileid);
            custname.Text = new customers().GetcustomerName(file.CustID);
            filename.Text = file.fileName;
            // When the flag is not raised, orderid stays 0 and the date picker keeps its default
            // value.
            if (processid == (int)processes.RequestMachineMaintenance && file.MaintanenceRequested)
            {
                orderid = m.GetCustlastProcess_orderid(file.CustID, processid, fileid);
                // A result of 0 means no earlier process was found, so the fields stay as they
                // are.
                if (orderid != 0)
                {
                    Process p = m.GetProcess(orderid);
                    edate.Value = p.Edate;
                    notes.Text = p.notes;
                }
            }
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            // Notes made only of spaces count as empty and stop the save.
            if (notes.Text.Trim() == "")
            { MessageBox.Show("يرجى كتابة " + label4.Text); return; }
            // Only closing asks for confirmation, and any answer but Yes returns before anything
            // is sent.
            if (processid == (int)processes.CloseMachineFile &&
                MessageBox.Show("سيتم غلق الملف ولن يظهر إلا فى الأرشيف ... هل تريد المتابعة ؟", "", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            Process x = new Process();
            x.OrderID = orderid;
            x.CustomerID = file.CustID;
            x.ProcessID = processid;
            x.fileid = fileid;
            // .Date drops the time of day, so only the calendar day is stored.
            x.Edate = edate.Value.Date;
            x.notes = notes.Text;
            orderid = new machines().Send_MachineFileProcess(x);
            MessageBox.Show("تم الحفظ");
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MachineFileProcess_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while painting is swallowed, so the form keeps its plain white
            // background.
            try
            {
                // The Red endpoints are replaced by InterpolationColors. Positions {0,0,1} run the
                // blend from color2 at the bottom to color3 at the top.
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
