// Stand-in for the Crystal Reports runtime, namespaces CrystalDecisions.Shared and
// CrystalDecisions.ReportSource (a report renderer: not rebuilt). Only the types the program's
// report classes name.
using System;

namespace CrystalDecisions.Shared
{
    public interface IParameterField
    {
    }

    public class ExportOptions
    {
    }

    public class RequestContext
    {
    }
}

namespace CrystalDecisions.ReportSource
{
    public interface ICachedReport
    {
        bool IsCacheable { get; set; }
        bool ShareDBLogonInfo { get; set; }
        TimeSpan CacheTimeOut { get; set; }
        CrystalDecisions.CrystalReports.Engine.ReportDocument CreateReport();
        string GetCustomizedCacheKey(CrystalDecisions.Shared.RequestContext request);
    }

    public static class CachedReportConstants
    {
        public static readonly TimeSpan DEFAULT_TIMEOUT = TimeSpan.FromHours(6);
    }
}
