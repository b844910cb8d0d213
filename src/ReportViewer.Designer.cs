using System;
using System.Windows.Forms;
using System.Drawing;

namespace Sales_Stocks
{
    public partial class reportviewer : Form
    {
        private CrystalDecisions.Windows.Forms.CrystalReportViewer Report_Viewer;

        private System.Windows.Forms.Timer foc;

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
            this.components = new System.ComponentModel.Container();
            this.Report_Viewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.foc = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // Report_Viewer
            // 
            this.Report_Viewer.ActiveViewIndex = -1;
            this.Report_Viewer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Report_Viewer.Cursor = System.Windows.Forms.Cursors.Default;
            this.Report_Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Report_Viewer.Location = new System.Drawing.Point(0, 0);
            this.Report_Viewer.Margin = new System.Windows.Forms.Padding(0);
            this.Report_Viewer.Name = "Report_Viewer";
            this.Report_Viewer.SelectionFormula = "";
            this.Report_Viewer.ShowCloseButton = false;
            this.Report_Viewer.ShowCopyButton = false;
            this.Report_Viewer.ShowGroupTreeButton = false;
            this.Report_Viewer.ShowLogo = false;
            this.Report_Viewer.ShowParameterPanelButton = false;
            this.Report_Viewer.ShowRefreshButton = false;
            this.Report_Viewer.ShowTextSearchButton = false;
            this.Report_Viewer.Size = new System.Drawing.Size(779, 368);
            this.Report_Viewer.TabIndex = 0;
            this.Report_Viewer.ToolPanelView = CrystalDecisions.Windows.Forms.ToolPanelViewType.None;
            this.Report_Viewer.ViewTimeSelectionFormula = "";
            // 
            // foc
            // 
            this.foc.Enabled = true;
            this.foc.Interval = 500;
            this.foc.Tick += new System.EventHandler(this.foc_Tick);
            // 
            // reportviewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(779, 368);
            this.Controls.Add(this.Report_Viewer);
            this.Name = "reportviewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = " تقرير";
            this.Load += new System.EventHandler(this.reportviewer_Load);
            this.ResumeLayout(false);
        }
    }
}
