/*
 * Wraps one Crystal Reports layout, custs_Process.rpt, in two classes for the rest of the program.
 * custs_Process inherits the report engine's ReportClass. Its resource-name properties tell the
 * engine where the layout is stored in the assembly. Its section properties return sections of the
 * loaded definition by their position. Cachedcusts_Process is a component that a report cache or
 * viewer can hold: it creates a fresh custs_Process on demand, passes on its own Site, and answers
 * the cache's questions with fixed values. Both types keep no state of their own, so the order of
 * calls does not matter to them.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Sales_Stocks.Reports.Summary_reports
{
  #region    **********  custs_Process  **********
  /// <summary>
  /// The report type itself; the layout, data fields and formulas come from the .rpt resource, not
  /// from this class.
  /// </summary>
  public class custs_Process : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public custs_Process()
    {
    }

    /// <summary>
    /// The short layout file name; the empty setter means any value assigned here is discarded and
    /// the getter keeps returning this constant.
    /// </summary>
    public override string ResourceName
    {
      get
      {
        return "custs_Process.rpt";
      }
      // Empty by design of the pair: the name is fixed, so setting it has no effect and raises no
      // error.
      set
      {
      }
    }

    /// <summary>
    /// Always reports true, and like the other overrides it ignores assignment.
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
    /// The namespace-qualified resource name the engine uses to find the embedded layout; it must
    /// match the name the build gives the .rpt file in this folder and namespace, or the report
    /// cannot be loaded.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.Reports.Summary_reports.custs_Process.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Every section property hides itself from the property grid and from designer code
    /// serialization, and returns a section purely by its index in ReportDefinition.Sections.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
      get
      {
        // The index, not the property name, decides which section comes back; if sections are
        // added, removed or reordered in the .rpt, these indexes must be renumbered or they return
        // the wrong section or go out of range.
        return this.ReportDefinition.Sections[0];
      }
    }

    /// <summary>
    /// The number in the name does not follow the position: ReportHeaderSection12 is the second
    /// section, index 1, and ReportHeaderSection11 is index 2.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection12
    {
      get
      {
        return this.ReportDefinition.Sections[1];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection11
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9
    {
      get
      {
        return this.ReportDefinition.Sections[4];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection10
    {
      get
      {
        return this.ReportDefinition.Sections[5];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[6];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
    {
      get
      {
        return this.ReportDefinition.Sections[7];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[8];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section PageHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[9];
      }
    }

    /// <summary>
    /// The group headers sit at indexes 10 to 14, in the order 5, 1, 4, 2, 3, so their names do not
    /// show their nesting order.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection5
    {
      get
      {
        return this.ReportDefinition.Sections[10];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[11];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection4
    {
      get
      {
        return this.ReportDefinition.Sections[12];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[13];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupHeaderSection3
    {
      get
      {
        return this.ReportDefinition.Sections[14];
      }
    }

    /// <summary>
    /// Two detail sections follow the group headers at indexes 15 and 16, with DetailSection3
    /// first.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection3
    {
      get
      {
        return this.ReportDefinition.Sections[15];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section DetailSection1
    {
      get
      {
        return this.ReportDefinition.Sections[16];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection1
    {
      get
      {
        return this.ReportDefinition.Sections[17];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection2
    {
      get
      {
        return this.ReportDefinition.Sections[18];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section GroupFooterSection3
    {
      get
      {
        return this.ReportDefinition.Sections[19];
      }
    }

    /// <summary>
    /// Section4 and Section5 are the last two entries, indexes 20 and 21, so the layout must hold
    /// at least 22 sections for every property to work.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section4
    {
      get
      {
        return this.ReportDefinition.Sections[20];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[21];
      }
    }
  }
  #endregion
  #region **********  Cachedcusts_Process  **********
  /// <summary>
  /// A design-time component wrapper that a report cache can use to get a custs_Process without
  /// knowing the concrete type.
  /// </summary>
  [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class Cachedcusts_Process : Component, ICachedReport
  {
    
    public Cachedcusts_Process()
    {
    }

    /// <summary>
    /// Tells the cache that instances from this wrapper may be cached; the setter ignores
    /// assignment.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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

    /// <summary>
    /// False, so cached copies do not share database logon details with one another.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
    /// Uses the library's default cache lifetime; a different lifetime needs the getter changed,
    /// since setting it does nothing.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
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
    /// Returns a new report on each call; the cache decides whether to reuse it.
    /// </summary>
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      custs_Process rpt = new custs_Process();
      // Copies this component's Site, so the report belongs to the same container and can reach
      // the same design-time services.
      rpt.Site = this.Site;
      return rpt;
    }

    /// <summary>
    /// Returns null, so no request-specific key is supplied and the caching service works without a
    /// custom key for this report.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      
      return key;
    }

  }
  #endregion
}
