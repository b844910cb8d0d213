/*
 * Wraps an embedded Crystal Reports layout as the typed class ordersReport. It names the resource
 * the ReportClass base loads the layout from and exposes the layout's thirteen sections as
 * properties read by position from ReportDefinition.Sections. The file declares no caching
 * factory, so callers create the report with new.
 */
using System.ComponentModel;
namespace Sales_Stocks.CashierReports
{
  /// <summary>
  /// All engine behaviour, from loading to export, is inherited from ReportClass.
  /// </summary>
  public class ordersReport : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public ordersReport()
    {
    }

    /// <summary>
    /// File name of the embedded layout; assignments are discarded, so it cannot be redirected at
    /// run time.
    /// </summary>
    public override string ResourceName
    {
      get
      {
        return "ordersReport.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Returns true for the base class to read; set does nothing.
    /// </summary>
    public override bool NewGenerator
    {
      get
      {
        return true;
      }
      set
      {
      }
    }

    /// <summary>
    /// Must match the manifest resource name under which the .rpt is embedded; renaming the
    /// namespace, folder or file without updating this string leaves the layout unfound.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.CashierReports.ordersReport.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Each accessor's index follows the section order stored in the .rpt, not its name:
    /// ReportHeaderSection12 is 1, ReportHeaderSection8 is 2 and ReportHeaderSection3 is 3. The
    /// attributes keep these properties out of the property grid and designer serialization.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
      get
      {
        return this.ReportDefinition.Sections[0];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection12
    {
      get
      {
        return this.ReportDefinition.Sections[1];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
    {
      get
      {
        return this.ReportDefinition.Sections[4];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get
      {
        return this.ReportDefinition.Sections[5];
      }
    }

    /// <summary>
    /// By name, the two page headers sit at 6 and 7, after Section2 and before the single group
    /// header at 8.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[6];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[7];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[8];
      }
    }

    /// <summary>
    /// By name, the detail section lies inside the group, at 9, between GroupHeaderSection1 and
    /// GroupFooterSection1.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
    {
      get
      {
        return this.ReportDefinition.Sections[9];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
      get
      {
        return this.ReportDefinition.Sections[10];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
      get
      {
        return this.ReportDefinition.Sections[11];
      }
    }

    /// <summary>
    /// Index 12 is the last of thirteen; the .rpt and these indices must change together, since any
    /// added or removed section shifts the ones after it.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[12];
      }
    }
  }
}
