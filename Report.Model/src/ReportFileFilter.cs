using System;
using System.Collections.Generic;

namespace Report.Model
{
    /// <summary>
    /// 报告查询条件: the account and the range of report days, both ends included.
    /// </summary>
    public class ReportFileFilter
    {
        public long AccountId;
        public DateTime StartDate;
        public DateTime EndDate;
    }

    /// <summary>
    /// 基础报表查询条件, as chosen on the base-report screen.
    /// </summary>
    public class BaseReportFileFilter : ReportFileFilter
    {
        public string AccountName;
        public DeviceType DeviceType;
        public ReportMold ReportMold;
        public BaseReportLevel ReportLevel;
        public bool IsSingleDay;
    }

    /// <summary>
    /// 账户选择项
    /// </summary>
    public class MAccountSelect
    {
        public long AccountID { get; set; }
        public string AccountName { get; set; }
    }

    /// <summary>
    /// 当前模块的账户
    /// </summary>
    public class ModuleAccountViewModel
    {
    }

    /// <summary>
    /// 账户每日消费: the cost of each day of a range, keyed by day.
    /// </summary>
    public class AccountSevenCost
    {
        public SortedDictionary<DateTime, double> DayCost = new SortedDictionary<DateTime, double>();
    }

    /// <summary>
    /// 概览报表: the chosen range (R_Report) beside the last seven days (L_Report).
    /// </summary>
    public class GaiLanReport
    {
        public AccountSevenCost R_Report;
        public AccountSevenCost L_Report;
    }
}
