/*
 * Loads one machine file by id, shows its customer name and type, and lets the user change its
 * number, name, code, notes and, for a renting file, the rent terms, then writes the whole object
 * back with one Edit_file_data call. The Machine_File read in Load is kept in a field and reused
 * on save, so Load must run first. Fields the form does not edit, such as the customer and type,
 * are saved as loaded.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// تعديل بيانات ملف (menu MachinesFilesRenting, opened from MachinesFilesForm for a file that
    /// already has processes): edits the file's own data through machines.Edit_file_data, which
    /// keeps the old row in Machinesfilesdatalog and leaves the paid period, the counter reading
    /// and the machine's bill as they are. The customer and the file type stay fixed.
    /// </summary>
    public partial class EditMachineFile : Form
    {
        int fileid;
        Machine_File file;

        public EditMachineFile(int fileid)
        {
            InitializeComponent();
            this.fileid = fileid;
        }

        private void EditMachineFile_Load(object sender, EventArgs e)
        {
            file = new machines().getFile(fileid);
            custname.Text = new customers().GetcustomerName(file.CustID);
            filetype.Text = file.Renting ? "إيـجـار" : "بـيـع";
            fileno.Text = file.fileno.ToString();
            filename.Text = file.fileName;
            filecode.Text = file.fileCode;
            notes.Text = file.notes;
            rent_group.Enabled = file.Renting;
            if (file.Renting)
            {
                startDate.Value = file.RentStartDate;
                // A stored period of 0 or less is shown as 1, and saving then writes 1 back, since
                // the period is taken from this control.
                peroid.Value = Math.Max(1, file.peroidByMonth);
                cost.Text = file.PeroidCost.ToString();
                inculdeFixing.Checked = file.InculdingMaintence;
                allowedCopies.Text = file.allowedCopies.ToString();
                additionalCopyCost.Text = file.additionalCopyCost.ToString();
            }
        }

        private void save_btn_Click(object sender, EventArgs e)
        {
            int no = 0;
            // Rejects text that is not a whole number and any value of 0 or below, e.g. "12a" or
            // "0".
            if (!int.TryParse(fileno.Text, out no) || no <= 0)
            { MessageBox.Show("يرجى كتابة رقم الملف"); return; }
            if (filename.Text.Trim() == "")
            { MessageBox.Show("يرجى كتابة اسم الملف"); return; }
            machines m = new machines();
            // All checks run before any field of file is changed, so a rejected save leaves the
            // loaded object as it was.
            if (!m.Checkfileno(no, file.CustID, fileid))
            { MessageBox.Show("رقم الملف مستخدم لملف آخر لنفس العميل"); return; }
            if (!m.CheckfileName(filename.Text.Trim(), file.CustID, fileid))
            { MessageBox.Show("اسم الملف مستخدم لملف آخر لنفس العميل"); return; }
            file.fileno = no;
            file.fileName = filename.Text.Trim();
            file.fileCode = filecode.Text;
            file.notes = notes.Text;
            if (file.Renting)
            {
                int ac = 0;
                double c = 0, ad = 0;
                // The parse results are not checked: text that does not parse, e.g. "abc", saves
                // as 0.
                double.TryParse(cost.Text, out c);
                int.TryParse(allowedCopies.Text, out ac);
                double.TryParse(additionalCopyCost.Text, out ad);
                // Only the date part is kept, dropping any time of day.
                file.RentStartDate = startDate.Value.Date;
                file.peroidByMonth = (int)peroid.Value;
                file.PeroidCost = c;
                file.InculdingMaintence = inculdeFixing.Checked;
                file.allowedCopies = ac;
                file.additionalCopyCost = ad;
            }
            m.Edit_file_data(file);
            MessageBox.Show("تم تعديل بيانات الملف");
            Close();
        }

        private void cancel_btn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void EditMachineFile_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                LinearGradientBrush lgb = new LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                ColorBlend blnd = new ColorBlend();
                blnd.Colors = new Color[3] { Sale_Stock.color1_custs, Sale_Stock.color2_custs, Sale_Stock.color3_custs };
                // With two stops at position 0, the first colour has no width, so the fill runs
                // from color2 at the bottom edge to color3 at the top.
                blnd.Positions = new float[3] { 0, 0, 1 };
                lgb.InterpolationColors = blnd;
                e.Graphics.FillRectangle(lgb, ClientRectangle);
                lgb.Dispose();
            }
            catch { }
        }

        private void EditMachineFile_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control, as Tab would.
            if (e.KeyData == Keys.Return) SendKeys.Send("{tab}");
        }
    }
}
