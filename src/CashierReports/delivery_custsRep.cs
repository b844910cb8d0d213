/*
 * Ties an embedded Crystal Reports layout to a typed class and adds a cache-aware factory for it.
 * delivery_custsRep gives the ReportClass base the resource names it finds the layout by. It also
 * exposes each of the layout's sixteen sections as a property that reads ReportDefinition.Sections
 * by position. Cacheddelivery_custsRep implements ICachedReport and hands out fresh
 * delivery_custsRep instances, each given the factory's own Site. Every setter in the file
 * discards its value.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace Sales_Stocks.CashierReports
{
  /// <summary>
  /// Loading, data binding and export come from ReportClass; this class adds only resource names
  /// and typed section accessors.
  /// </summary>
  public class delivery_custsRep : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public delivery_custsRep()
    {
    }

    /// <summary>
    /// Short file name of the embedded layout; the empty setter drops assignments, so the .rpt must
    /// keep this name.
    /// </summary>
    public override string ResourceName
    {
      get
      {
        return "delivery_custsRep.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Fixed at true for the ReportClass base to read; assigning false has no effect.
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
    /// Must equal the manifest name the .rpt is embedded under, namespace included; moving or
    /// renaming the file changes that name, and the layout is not found unless this string follows.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.CashierReports.delivery_custsRep.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Each section property returns the entry at a fixed position in ReportDefinition.Sections,
    /// and its attributes keep it out of the property grid and designer serialization. Positions
    /// follow the section order saved in the .rpt, not the number in the name: ReportHeaderSection9
    /// is position 1, ReportHeaderSection8 is 2 and ReportHeaderSection5 is 3.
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
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
    {
      get
      {
        return this.ReportDefinition.Sections[4];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7
    {
      get
      {
        return this.ReportDefinition.Sections[5];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[6];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[7];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get
      {
        return this.ReportDefinition.Sections[8];
      }
    }

    /// <summary>
    /// By name, the group headers are at 9 and 10 and their footers are at 12 and 13 in mirror
    /// order, with GroupFooterSection2 before GroupFooterSection1, around Section3 at 11.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[9];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[10];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get
      {
        return this.ReportDefinition.Sections[11];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
    {
      get
      {
        return this.ReportDefinition.Sections[12];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
      get
      {
        return this.ReportDefinition.Sections[13];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4
    {
      get
      {
        return this.ReportDefinition.Sections[14];
      }
    }

    /// <summary>
    /// Position 15 is the last of sixteen; this list and the .rpt's sections must change together.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[15];
      }
    }
  }

  /// <summary>
  /// Uses report.bmp, taken from the assembly that defines ExportOptions, as this component's
  /// toolbox icon.
  /// </summary>
  [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class Cacheddelivery_custsRep : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
  {
    
    public Cacheddelivery_custsRep()
    {
    }

    /// <summary>
    /// Always allows caching; the empty setter means callers cannot switch it off here.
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
    /// Takes the library's default timeout; override this virtual property to use another.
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
    /// Creates a new report on every call and copies this component's Site onto it, so both belong
    /// to one container; a factory without a Site hands over null.
    /// </summary>
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      delivery_custsRep rpt = new delivery_custsRep();
      rpt.Site = this.Site;
      return rpt;
    }

    /// <summary>
    /// Never reads request and always returns null, so no request-specific cache key is supplied.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      return key;
    }
  }
}
