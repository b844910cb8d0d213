/*
 * Fills the boxes and logo from setsinfo.getinfo, lets the user pick or remove a logo, and on save
 * builds a fresh companyinfo from the boxes and passes it to setsinfo.setinfo. The logo choice
 * travels as two fields, newphoto and photoRemoved, which the browse and remove buttons keep in
 * step. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Sales_Stocks
{
    /// <summary>
    /// Company information printed on bills and reports: name, phones, web site, tax record and
    /// logo. Saving writes the single companyinfo row and closes the screen.
    /// </summary>
    public partial class organizationdata : Form
    {
        // A newly chosen logo; empty while the stored logo is kept.
        byte[] newphoto = new byte[0];
        /// <summary>
        /// Set by removelogo_Click and cleared by browse_Click. Picking a file after removing the
        /// logo therefore replaces it rather than clearing it.
        /// </summary>
        bool photoRemoved = false;

        public organizationdata()
        {
            InitializeComponent();
        }
        private void organizationdata_Load(object sender, EventArgs e)
        {
            companyinfo c = new setsinfo().getinfo();
            companyname.Text = c.companyname;
            tel1.Text = c.tel1;
            tel2.Text = c.tel2;
            tel3.Text = c.tel3;
            site.Text = c.site;
            taxRecord.Text = c.taxRecord;
            if (c.photo != null && c.photo.Length > 0)
            {
                // Stored bytes that cannot be decoded as an image leave the logo box empty instead
                // of stopping the load.
                try { logo.Image = Image.FromStream(new MemoryStream(c.photo)); }
                catch { }
            }
        }
        private void browse_Click(object sender, EventArgs e)
        {
            OpenFileDialog od = new OpenFileDialog();
            od.Filter = "Images|*.jpg;*.jpeg;*.png;*.bmp;*.gif";
            if (od.ShowDialog() == DialogResult.OK)
            {
                newphoto = File.ReadAllBytes(od.FileName);
                // The stream is left open, because an Image read from a stream needs that stream
                // for as long as the image lives.
                logo.Image = Image.FromStream(new MemoryStream(newphoto));
                photoRemoved = false;
            }
        }
        private void removelogo_Click(object sender, EventArgs e)
        {
            logo.Image = null;
            // Emptying newphoto ensures that a logo picked earlier in this session is not saved
            // with the removal.
            newphoto = new byte[0];
            photoRemoved = true;
        }
        private void save_Click(object sender, EventArgs e)
        {
            if (companyname.Text.Trim() == "")
            {
                MessageBox.Show("ادخل اسم الشركة");
                companyname.Focus();
                return;
            }
            companyinfo c = new companyinfo();
            c.companyname = companyname.Text.Trim();
            c.tel1 = tel1.Text;
            c.tel2 = tel2.Text;
            c.tel3 = tel3.Text;
            c.site = site.Text;
            c.taxRecord = taxRecord.Text;
            // An empty photo keeps the stored logo unless it was removed.
            c.photo = newphoto;
            c.photoRemoved = photoRemoved;
            new setsinfo().setinfo(c);
            // The screen closes only after setinfo returns. An empty name never reaches this
            // point.
            Close();
        }
        private void cancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        private void organizationdata_Paint(object sender, PaintEventArgs e)
        {
            // Same background gradient as the other data screens.
            try
            {
                System.Drawing.Drawing2D.LinearGradientBrush br = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, ClientSize.Height), new Point(0, 0), Color.Red, Color.Red);
                System.Drawing.Drawing2D.ColorBlend cb = new System.Drawing.Drawing2D.ColorBlend();
                cb.Colors = new Color[] { Sale_Stock.color1_data, Sale_Stock.color2_data, Sale_Stock.color3_data };
                // Colour 1 sits at the bottom, colour 2 halfway and colour 3 at the top: with the
                // 340-pixel client height, colour 2 falls at y = 170.
                cb.Positions = new float[] { 0, 0.5f, 1 };
                br.InterpolationColors = cb;
                e.Graphics.FillRectangle(br, ClientRectangle);
                br.Dispose();
            }
            catch { }
        }
    }
}
