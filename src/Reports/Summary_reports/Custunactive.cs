/*
 * Wraps the Crystal Reports layout custunactive.rpt in the same two-class form as the other
 * summary reports. custunactive inherits ReportClass. Its fixed resource names let the engine load
 * the embedded layout, and its properties return the definition's 11 sections by position.
 * Cachedcustunactive creates a new custunactive when asked, hands it its own Site, and gives fixed
 * answers to the cache: cacheable, no shared logon, the default timeout.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Sales_Stocks.Reports.Summary_reports
{
  #region    **********  custunactive  **********
  /// <summary>
  /// Keeps no data of its own; all content comes from the embedded .rpt, and every property setter
  /// below discards assigned values.
  /// </summary>
  public class custunactive : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public custunactive()
    {
    }

    public override string ResourceName
    {
      get
      {
        return "custunactive.rpt";
      }
      set
      {
      }
    }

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
    /// Must match the embedded resource name of custunactive.rpt in this namespace, or the engine
    /// cannot load the layout.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.Reports.Summary_reports.custunactive.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Each section property is hidden from the property grid and from designer serialization, and
    /// returns a section by its index in ReportDefinition.Sections.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section1
    {
      get
      {
        return this.ReportDefinition.Sections[0];
      }
    }

    /// <summary>
    /// The position decides the result, not the name: ReportHeaderSection9 is index 1 and
    /// ReportHeaderSection1 is index 6, so reordering sections in the .rpt means renumbering these
    /// getters.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection9
    {
      get
      {
        return this.ReportDefinition.Sections[1];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection8
    {
      get
      {
        return this.ReportDefinition.Sections[2];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection5
    {
      get
      {
        return this.ReportDefinition.Sections[3];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection6
    {
      get
      {
        return this.ReportDefinition.Sections[4];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection7
    {
      get
      {
        return this.ReportDefinition.Sections[5];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection1
    {
      get
      {
        return this.ReportDefinition.Sections[6];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get
      {
        return this.ReportDefinition.Sections[7];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get
      {
        return this.ReportDefinition.Sections[8];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4
    {
      get
      {
        return this.ReportDefinition.Sections[9];
      }
    }

    /// <summary>
    /// Section5 is the last index, 10, so the layout must contain at least 11 sections.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[10];
      }
    }
  }
  #endregion
  #region **********  Cachedcustunactive  **********
  /// <summary>
  /// A component that gives a report cache a way to create custunactive instances.
  /// </summary>
  [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class Cachedcustunactive : Component, ICachedReport
  {
    
    public Cachedcustunactive()
    {
    }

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
    /// Builds a fresh custunactive on each call and copies this component's Site onto it.
    /// </summary>
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      custunactive rpt = new custunactive();
      rpt.Site = this.Site;
      return rpt;
    }

    /// <summary>
    /// Supplies no custom cache key and always returns null.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      
      return key;
    }
  }
  #endregion
}
