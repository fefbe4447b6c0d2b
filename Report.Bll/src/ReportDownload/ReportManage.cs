/*
 * ReportManage holds a task and a table name. Download fetches that table for the task's account
 * and day range through PlatformData, then passes it to ReportDBManager.Save, which replaces the
 * account's earlier copy. Cancellation is checked before the fetch and again after it, so a cancel
 * that arrives during the fetch drops the fetched rows instead of saving them. Each subclass only
 * fixes the table name, taken from a model's TableName.
 */
using System;
using Pro.PlatformBaidu.Common;
using Report.Bll.ReportDB;
using Report.Model.ReportDB;

namespace Report.Bll.ReportDownload
{
    /// <summary>
    /// 报表下载: fetches one report table of the task's account for a range of days from the
    /// platform and saves it in the account's local store, unless the task is cancelled.
    /// </summary>
    public abstract class ReportManage
    {
        private readonly TaskCommand _Task;

        private readonly string _TableName;

        protected ReportManage(TaskCommand aTask, string aTableName)
        {
            _Task = aTask;
            _TableName = aTableName;
        }

        public void Download(DateTime aStart, DateTime aEnd)
        {
            if (_Task.IsCancel)
            {
                return;
            }
            // The task's key must hold a numeric account id; otherwise long.Parse throws, and
            // Download does not catch it.
            var lRows = PlatformData.GetTable(long.Parse(_Task.Key.Key), _TableName, aStart, aEnd);
            if (!_Task.IsCancel)
            {
                // Save takes the store's lock and rewrites the whole account file, so several
                // downloads for one account run this step one after another.
                ReportDBManager.Save(_Task.Key, lRows);
            }
        }
    }

    public class AccountReportManage : ReportManage
    {
        public AccountReportManage(TaskCommand aTask) : base(aTask, MAccountRpt.TableName) { }
    }

    public class PlanReportManage : ReportManage
    {
        public PlanReportManage(TaskCommand aTask) : base(aTask, MPlan.TableName) { }
    }

    public class GroupReportManage : ReportManage
    {
        public GroupReportManage(TaskCommand aTask) : base(aTask, MGroup.TableName) { }
    }

    public class KeywordReportManage : ReportManage
    {
        public KeywordReportManage(TaskCommand aTask) : base(aTask, MKeyword.TableName) { }
    }

    public class IdeaReportManage : ReportManage
    {
        public IdeaReportManage(TaskCommand aTask) : base(aTask, MIdeaRpt.TableName) { }
    }

    public class QuerywordReportManage : ReportManage
    {
        public QuerywordReportManage(TaskCommand aTask) : base(aTask, MQueryword.TableName) { }
    }

    public class SingleQuerywordReportManage : ReportManage
    {
        public SingleQuerywordReportManage(TaskCommand aTask) : base(aTask, MSingleQueryword.TableName) { }
    }

    public class RegionReportManage : ReportManage
    {
        public RegionReportManage(TaskCommand aTask) : base(aTask, MAccountRegion.TableName) { }
    }

    public class CityReportManage : ReportManage
    {
        public CityReportManage(TaskCommand aTask) : base(aTask, MCityReport.TableName) { }
    }
}
