/*
 * Pairs an embedded Crystal Reports layout with the typed class delivery_custsRep2 and with an
 * ICachedReport factory that builds it. The report class supplies the resource names the
 * ReportClass base loads the layout by. It also maps the layout's ten sections to properties by
 * position in ReportDefinition.Sections. Cacheddelivery_custsRep2 holds no report of its own; each
 * CreateReport call makes a fresh one carrying the factory's Site.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace Sales_Stocks.CashierReports
{
  /// <summary>
  /// Adds only names and section accessors; ReportClass does the loading and rendering.
  /// </summary>
  public class delivery_custsRep2 : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public delivery_custsRep2()
    {
    }

    /// <summary>
    /// This and FullResourceName must name the same file; assignments are discarded.
    /// </summary>
    public override string ResourceName
    {
      get
      {
        return "delivery_custsRep2.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Constant true; set is a no-op.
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
    /// Has to match the manifest resource name the .rpt is embedded under; a mismatch leaves the
    /// base class unable to find the layout.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.CashierReports.delivery_custsRep2.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Positions come from the section order in the .rpt, not from the names: ReportHeaderSection9
    /// is 1 while ReportHeaderSection1 is 2. The attributes hide each accessor from the property
    /// grid and designer serialization.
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
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9
    {
      get
      {
        return this.ReportDefinition.Sections[1];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get
      {
        return this.ReportDefinition.Sections[4];
      }
    }

    /// <summary>
    /// By name this is a single group: header at 5, Section3 at 6, footer at 7. Removing either
    /// group section in the .rpt moves ReportFooterSection4 and Section5 down.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[5];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get
      {
        return this.ReportDefinition.Sections[6];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
      get
      {
        return this.ReportDefinition.Sections[7];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4
    {
      get
      {
        return this.ReportDefinition.Sections[8];
      }
    }

    /// <summary>
    /// Final position 9 of ten; these indices and the layout's sections must be kept in step.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[9];
      }
    }
  }

  [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class Cacheddelivery_custsRep2 : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
  {
    
    public Cacheddelivery_custsRep2()
    {
    }

    /// <summary>
    /// Always true, and the empty setter keeps it so.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual bool IsCacheable
    {
      get
      {
        return true;
      }
      set
      {
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual bool ShareDBLogonInfo
    {
      get
      {
        return false;
      }
      set
      {
      }
    }

    /// <summary>
    /// The library's default timeout; override the virtual property to use another.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public virtual System.TimeSpan CacheTimeOut
    {
      get
      {
        return CachedReportConstants.DEFAULT_TIMEOUT;
      }
      set
      {
      }
    }

    /// <summary>
    /// Returns a newly built delivery_custsRep2 each time, with this component's Site copied so
    /// both share a container.
    /// </summary>
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      delivery_custsRep2 rpt = new delivery_custsRep2();
      rpt.Site = this.Site;
      return rpt;
    }

    /// <summary>
    /// Ignores request; null is returned, so no custom cache key is given.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      return key;
    }
  }
}
