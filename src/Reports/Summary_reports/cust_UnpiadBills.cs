/*
 * Wraps the Crystal Reports layout cust_UnpiadBills.rpt for the program, in the same pattern as
 * the other summary reports. cust_UnpiadBills inherits ReportClass. Its constant resource names
 * tell the engine where the embedded layout is, and its 13 section properties return sections of
 * the loaded definition by index. Cachedcust_UnpiadBills is a component that a report cache can
 * call: it creates a new cust_UnpiadBills, hands over its own Site, and returns fixed caching
 * settings.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using CrystalDecisions.ReportSource;
using CrystalDecisions.Shared;

namespace Sales_Stocks.Reports.Summary_reports
{
  #region    **********  cust_UnpiadBills  **********
  /// <summary>
  /// Holds no state; the layout and data bindings are in the .rpt, and the overridden properties
  /// below ignore any value assigned to them.
  /// </summary>
  public class cust_UnpiadBills : CrystalDecisions.CrystalReports.Engine.ReportClass
  {
    
    public cust_UnpiadBills()
    {
    }

    public override string ResourceName
    {
      get
      {
        return "cust_UnpiadBills.rpt";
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
    /// The full embedded resource name the engine loads the layout from; renaming or moving the
    /// .rpt file requires changing this string to match.
    /// </summary>
    public override string FullResourceName
    {
      get
      {
        return "Sales_Stocks.Reports.Summary_reports.cust_UnpiadBills.rpt";
      }
      set
      {
      }
    }

    /// <summary>
    /// Each section getter is kept out of the property grid and designer serialization, and returns
    /// a section by its index in ReportDefinition.Sections.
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
    /// The report header properties run from index 1 to 8 in the name order 9, 8, 5, 6, 7, 3, 4, 2,
    /// so the name number cannot be used to find the position.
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
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection3
    {
      get
      {
        return this.ReportDefinition.Sections[6];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection4
    {
      get
      {
        return this.ReportDefinition.Sections[7];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportHeaderSection2
    {
      get
      {
        return this.ReportDefinition.Sections[8];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section2
    {
      get
      {
        return this.ReportDefinition.Sections[9];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section3
    {
      get
      {
        return this.ReportDefinition.Sections[10];
      }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section ReportFooterSection4
    {
      get
      {
        return this.ReportDefinition.Sections[11];
      }
    }

    /// <summary>
    /// Section5 is index 12, the last one, so the layout needs at least 13 sections.
    /// </summary>
    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public CrystalDecisions.CrystalReports.Engine.Section Section5
    {
      get
      {
        return this.ReportDefinition.Sections[12];
      }
    }
  }
  #endregion
  #region **********  Cachedcust_UnpiadBills  **********
  /// <summary>
  /// A component wrapper that lets a report cache create cust_UnpiadBills instances; its settings
  /// are fixed and their setters are empty.
  /// </summary>
  [ToolboxBitmap(typeof(CrystalDecisions.Shared.ExportOptions), "report.bmp")]
  public class Cachedcust_UnpiadBills : Component, ICachedReport
  {
    
    public Cachedcust_UnpiadBills()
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
    /// Returns a new report each time and copies this component's Site onto it, so the report joins
    /// the same container.
    /// </summary>
    public virtual CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport()
    {
      cust_UnpiadBills rpt = new cust_UnpiadBills();
      rpt.Site = this.Site;
      return rpt;
    }

    /// <summary>
    /// Always returns null, so the cache gets no request-specific key for this report.
    /// </summary>
    public virtual string GetCustomizedCacheKey(RequestContext request)
    {
      string key = null;
      
      return key;
    }

  }
  #endregion
}
