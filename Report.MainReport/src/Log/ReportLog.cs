using log4net;

namespace Report.MainReport.Log
{
    /// <summary>
    /// 报表日志: Print is the report module's log.
    /// </summary>
    public class ReportLog
    {
        public static readonly ReportLog Report = new ReportLog();

        public readonly ILog Print = LogManager.GetLogger("Report");
    }
}
