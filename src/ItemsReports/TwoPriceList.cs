/*
 * Binds an embedded Crystal Reports layout to the typed class TwoPriceList and supplies
 * CachedTwoPriceList, an ICachedReport factory for it. TwoPriceList tells the ReportClass base
 * which manifest resource holds the layout. It also exposes the layout's twenty sections as
 * properties that index ReportDefinition.Sections by position. The factory keeps no report; each
 * CreateReport call builds a new TwoPriceList and hands it the factory's Site. All setters discard
 * what they are given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;
namespace Sales_Stocks.ItemsReports
{
  /// <summary>
  /// Only resource names and section accessors are added; loading, data binding and export are
  /// ReportClass behaviour.
  /// </summary>
  public class TwoPriceList : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public TwoPriceList()
    {
    }

    /// <summary>
    /// Short file name of the layout; it and FullResourceName must name the same .rpt.
    /// </summary>
    public override string ResourceName
    {
      get
      {
        return "TwoPriceList.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Constant true for the base class; assigning it has no effect.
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
    /// Must match the manifest name the .rpt is embedded under, which here uses the ItemsReports
    /// namespace rather than CashierReports. Moving the file changes that name, and this string
    /// must follow or the layout is not found.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.ItemsReports.TwoPriceList.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Indices follow the section order saved in the .rpt and are unrelated to the numbers in the
    /// names. The attributes hide every accessor from the property grid and from designer
    /// serialization.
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

    /// <summary>
    /// The seven properties named as report headers fill positions 1 to 7 out of name order: 6, 5,
    /// 4, 1, 7, 3, 2. Editing the header block in the .rpt means renumbering these and every index
    /// after them.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
    {
      get
      {
        return this.ReportDefinition.Sections[1];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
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
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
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
    /// By name, the four group headers take 9 to 12 in ascending order, while the footers at 15 to
    /// 17 run GroupFooterSection3, 2, 1. This places them in mirror order around Section3 and
    /// DetailSection1 at 13 and 14.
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
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
    {
      get
      {
        return this.ReportDefinition.Sections[11];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
    {
      get
      {
        return this.ReportDefinition.Sections[12];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get
      {
        return this.ReportDefinition.Sections[13];
      }
    }

    /// <summary>
    /// Position 14 depends on the four group headers and Section3 before it; adding a grouping
    /// level in the .rpt shifts it and everything below.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
    {
      get
      {
        return this.ReportDefinition.Sections[14];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
    {
      get
      {
        return this.ReportDefinition.Sections[15];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
    {
      get
      {
        return this.ReportDefinition.Sections[16];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
      get
      {
        return this.ReportDefinition.Sections[17];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
      get
      {
        return this.ReportDefinition.Sections[18];
      }
    }

    /// <summary>
    /// Position 19 closes the list of twenty, 0 through 19.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[19];
      }
    }
  }

  /// <summary>
  /// The toolbox icon is report.bmp, loaded from the assembly that defines ExportOptions.
  /// </summary>
  [System.Drawing.ToolboxBitmapAttribute(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class CachedTwoPriceList : System.ComponentModel.Component, CrystalDecisions.ReportSource.ICachedReport
  {
    
    public CachedTwoPriceList()
    {
    }

    /// <summary>
    /// Always reports that instances may be cached; the setter ignores assignments.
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
    /// Uses the library's default timeout constant; override this virtual property to use another.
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
    /// Builds a new TwoPriceList on each call and copies this component's Site onto it, so the
    /// report joins the factory's container; if the factory has no Site, the report gets null.
    /// </summary>
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      TwoPriceList rpt = new TwoPriceList();
      rpt.Site = this.Site;
      return rpt;
    }

    /// <summary>
    /// The request argument is never read and null is always returned, so no request-specific cache
    /// key is provided.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      return key;
    }
  }
}
