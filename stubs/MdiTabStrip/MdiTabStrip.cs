// Stand-in for the MdiTabStrip control library (MdiTabStrip.dll): a strip with one tab per MDI
// child of the form it sits on, in the order they opened. The active child's tab is drawn in
// ActiveTabFont, the others in InactiveTabFont (MouseOverTabFont under the mouse); a click on a
// tab activates its child, and a tab goes when its child closes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MdiTabStrip
{
    public class MdiTabStrip : Control, ISupportInitialize
    {
        private const int MinTabWidth = 60;
        private const int MaxTabWidth = 200;
        private const int TabPadding = 10;

        private readonly List<Form> tabs = new List<Form>();
        private Form mdiParent;
        private int hoverIndex = -1;
        private Font activeTabFont;
        private Font inactiveTabFont;
        private Font mouseOverTabFont;

        public MdiTabStrip()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer
                | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Dock = DockStyle.Top;
        }

        protected override Size DefaultSize
        {
            get { return new Size(200, 28); }
        }

        public Font ActiveTabFont
        {
            get { return activeTabFont ?? Font; }
            set { activeTabFont = value; Invalidate(); }
        }

        public Font InactiveTabFont
        {
            get { return inactiveTabFont ?? Font; }
            set { inactiveTabFont = value; Invalidate(); }
        }

        public Font MouseOverTabFont
        {
            get { return mouseOverTabFont ?? Font; }
            set { mouseOverTabFont = value; Invalidate(); }
        }

        /// <summary>Image of the new-tab button (the button is not shown by this stand-in).</summary>
        public Image MdiNewTabImage { get; set; }

        /// <summary>Tool tip of the new-tab button (the button is not shown by this stand-in).</summary>
        public string NewTabToolTipText { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            AttachToForm();
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            AttachToForm();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            AttachToForm();
        }

        private void AttachToForm()
        {
            Form form = null;
            for (Control c = Parent; c != null; c = c.Parent)
            {
                form = c as Form;
                if (form != null)
                    break;
            }
            if (form == mdiParent)
                return;
            if (mdiParent != null)
                mdiParent.MdiChildActivate -= MdiParent_MdiChildActivate;
            mdiParent = form;
            if (mdiParent != null)
                mdiParent.MdiChildActivate += MdiParent_MdiChildActivate;
        }

        private void MdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = mdiParent.ActiveMdiChild;
            if (child != null && !tabs.Contains(child))
            {
                tabs.Add(child);
                child.FormClosed += Child_FormClosed;
                child.TextChanged += Child_TextChanged;
            }
            Invalidate();
        }

        private void Child_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form child = (Form)sender;
            child.FormClosed -= Child_FormClosed;
            child.TextChanged -= Child_TextChanged;
            tabs.Remove(child);
            hoverIndex = -1;
            Invalidate();
        }

        private void Child_TextChanged(object sender, EventArgs e)
        {
            Invalidate();
        }

        private Rectangle[] TabBounds(Graphics g)
        {
            Rectangle[] bounds = new Rectangle[tabs.Count];
            bool rtl = RightToLeft == RightToLeft.Yes;
            int x = 2;
            for (int i = 0; i < tabs.Count; i++)
            {
                int w = (int)g.MeasureString(tabs[i].Text, ActiveTabFont).Width + 2 * TabPadding;
                w = Math.Max(MinTabWidth, Math.Min(MaxTabWidth, w));
                Rectangle r = new Rectangle(x, 3, w, Height - 3);
                if (rtl)
                    r.X = Width - x - w;
                bounds[i] = r;
                x += w + 2;
            }
            return bounds;
        }

        private int TabAt(Point p)
        {
            using (Graphics g = CreateGraphics())
            {
                Rectangle[] bounds = TabBounds(g);
                for (int i = 0; i < bounds.Length; i++)
                    if (bounds[i].Contains(p))
                        return i;
            }
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(SystemColors.Control);
            Form active = mdiParent != null ? mdiParent.ActiveMdiChild : null;
            Rectangle[] bounds = TabBounds(g);
            g.DrawLine(SystemPens.ControlDark, 0, Height - 1, Width, Height - 1);
            StringFormat format = new StringFormat();
            format.Alignment = StringAlignment.Center;
            format.LineAlignment = StringAlignment.Center;
            format.Trimming = StringTrimming.EllipsisCharacter;
            format.FormatFlags = StringFormatFlags.NoWrap;
            if (RightToLeft == RightToLeft.Yes)
                format.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            for (int i = 0; i < tabs.Count; i++)
            {
                Rectangle r = bounds[i];
                bool isActive = tabs[i] == active;
                Font font = isActive ? ActiveTabFont : (i == hoverIndex ? MouseOverTabFont : InactiveTabFont);
                Color back = isActive ? SystemColors.Window : (i == hoverIndex ? SystemColors.ControlLightLight : SystemColors.ControlLight);
                using (SolidBrush b = new SolidBrush(back))
                    g.FillRectangle(b, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                using (SolidBrush t = new SolidBrush(SystemColors.ControlText))
                    g.DrawString(tabs[i].Text, font, t, r, format);
            }
            format.Dispose();
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int i = TabAt(e.Location);
            if (i != hoverIndex)
            {
                hoverIndex = i;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hoverIndex = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.Button != MouseButtons.Left)
                return;
            int i = TabAt(e.Location);
            if (i >= 0)
                tabs[i].Activate();
        }
    }
}
