/*
 * Turns a report filter into a query on the account's local report store, then shows, exports or
 * clears the result for one report panel. Each helper subclass binds a panel type to one
 * DataGridConfig entry: its shown columns, its extra report column names and its default sort.
 * Query joins these into one column list and asks ReportDBManager, keyed by the filter's account
 * id under EDBType.ReportCenter. The query-word helper swaps in the single-day configuration when
 * the filter asks for it. Loading and exporting catch and log any failure instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Threading;
using Report.Bll.ReportDB;
using Report.MainReport.Command;
using Report.MainReport.Config;
using Report.MainReport.Log;
using Report.MainReport.View.BaseReportControls;
using Report.Model;
using Report.Model.Common;
using Report.Model.CommEnum;
using Report.Model.SQL.Model;

namespace Report.MainReport.Helper
{
    /// <summary>
    /// 报表面板助手: fills a panel's grid from the account's local store with its level's grid
    /// config (shown columns, then report columns, in the default sort), exports the same rows
    /// and clears the grid.
    /// </summary>
    public class CenterReportHelper
    {
        private readonly CenterPanel _Panel;
        private readonly List<SqlColumn> _ShowColumns;
        private readonly List<string> _ReportColumns;
        private readonly List<SqlSort> _Sort;

        public CenterReportHelper(CenterPanel aPanel, List<SqlColumn> aShowColumns, List<string> aReportColumns, List<SqlSort> aSort)
        {
            _Panel = aPanel;
            _ShowColumns = aShowColumns;
            _ReportColumns = aReportColumns;
            _Sort = aSort;
        }

        protected virtual DataTable Query(BaseReportFileFilter aFilter)
        {
            return Query(aFilter, _ShowColumns, _ReportColumns, _Sort);
        }

        protected static DataTable Query(BaseReportFileFilter aFilter, List<SqlColumn> aShowColumns, List<string> aReportColumns, List<SqlSort> aSort)
        {
            // Report column names are tagged with the first sort's table. ReportDBManager reads
            // the table of the first column in the combined list, so when shown columns exist,
            // that is the first shown column's table. An empty sort list throws here, and the
            // exception is caught by the calling method.
            string lTable = aSort[0].TableName;
            // Shown columns come first, then report columns. The store keeps a repeated name once:
            // shown Date, Cost plus report Cost, Click gives Date, Cost, Click.
            List<SqlColumn> lColumns = aShowColumns.Concat(aReportColumns.Select(c => new SqlColumn { ColumnName = c, TableName = lTable })).ToList();
            // Key holds the account id as decimal text. The store builds the file name from DBType
            // and Key, so this must match the key the downloads saved under.
            return ReportDBManager.Query(new DBKey { DBType = EDBType.ReportCenter, Key = aFilter.AccountId.ToString() }, lColumns, aSort);
        }

        /// <summary>
        /// May run on a worker thread: the grid is filled on its own.
        /// </summary>
        public void LoadDataByFilter(BaseReportFileFilter aFilter)
        {
            try
            {
                DataTable lRows = Query(aFilter);
                // The query runs on the calling thread. Only the ItemsSource assignment is handed
                // to InvokeHelper with the panel.
                InvokeHelper.Invoke(_Panel, () => { _Panel.DataGrid_Report.ItemsSource = lRows.DefaultView; }, DispatcherPriority.Normal);
            }
            catch (Exception ex)
            {
                // A failure before the assignment leaves the grid showing its previous rows.
                ReportLog.Report.Print.Error("加载报表异常：" + ex);
            }
        }

        public void Export(BaseReportFileFilter aFilter)
        {
            try
            {
                DataTable lRows = Query(aFilter);
                // The first list is the header, with column names in query order. Each later list
                // holds one row's values as text, and DBNull turns into an empty string.
                List<List<string>> lList = new List<List<string>> { lRows.Columns.Cast<DataColumn>().Select(c => c.ColumnName).ToList() };
                lList.AddRange(lRows.Rows.Cast<DataRow>().Select(r => r.ItemArray.Select(v => v.ToString()).ToList()));
                // The same query runs again for export, so the exported rows reflect the store at
                // this moment rather than what the grid shows.
                ReportCommand.ExportCommand(lList, aFilter, null);
            }
            catch (Exception ex)
            {
                ReportLog.Report.Print.Error("导出报表异常：" + ex);
            }
        }

        public void ToClearDisplayCenter()
        {
            // Unlike loading, this sets the grid directly, so it must be called on the panel's UI
            // thread.
            _Panel.DataGrid_Report.ItemsSource = null;
        }
    }

    public class CenterAccountHelper : CenterReportHelper
    {
        public CenterAccountHelper(CenterAccount aPanel)
            : base(aPanel, DataGridConfig.Account.GridShowColumns, DataGridConfig.Account.ReportColumns, DataGridConfig.Account.DefaultSort) { }
    }

    public class CenterRegionHelper : CenterReportHelper
    {
        public CenterRegionHelper(CenterRegion aPanel)
            : base(aPanel, DataGridConfig.AccountRegion.GridShowColumns, DataGridConfig.AccountRegion.ReportColumns, DataGridConfig.AccountRegion.DefaultSort) { }
    }

    public class CenterCityHelper : CenterReportHelper
    {
        public CenterCityHelper(CenterCity aPanel)
            : base(aPanel, DataGridConfig.CityReport.GridShowColumns, DataGridConfig.CityReport.ReportColumns, DataGridConfig.CityReport.DefaultSort) { }
    }

    public class CenterInvalidateHelper : CenterReportHelper
    {
        public CenterInvalidateHelper(CenterInvalidate aPanel)
            : base(aPanel, DataGridConfig.InvalidateReport.GridShowColumns, DataGridConfig.InvalidateReport.ReportColumns, DataGridConfig.InvalidateReport.DefaultSort) { }
    }

    public class CenterPlanHelper : CenterReportHelper
    {
        public CenterPlanHelper(CenterPlan aPanel)
            : base(aPanel, DataGridConfig.Plan.GridShowColumns, DataGridConfig.Plan.ReportColumns, DataGridConfig.Plan.DefaultSort) { }
    }

    public class CenterGroupHelper : CenterReportHelper
    {
        public CenterGroupHelper(CenterGroup aPanel)
            : base(aPanel, DataGridConfig.Group.GridShowColumns, DataGridConfig.Group.ReportColumns, DataGridConfig.Group.DefaultSort) { }
    }

    public class CenterCreativeHelper : CenterReportHelper
    {
        public CenterCreativeHelper(CenterCreative aPanel)
            : base(aPanel, DataGridConfig.Creative.GridShowColumns, DataGridConfig.Creative.ReportColumns, DataGridConfig.Creative.DefaultSort) { }
    }

    public class CenterKeywordHelper : CenterReportHelper
    {
        public CenterKeywordHelper(CenterKeyword aPanel)
            : base(aPanel, DataGridConfig.Keyword.GridShowColumns, DataGridConfig.Keyword.ReportColumns, DataGridConfig.Keyword.DefaultSort) { }
    }

    /// <summary>
    /// The search-term panel shows the table ReportCommand downloaded: the single-day one when
    /// the filter asks for it, else the multi-day one.
    /// </summary>
    public class CenterQuerywordHelper : CenterReportHelper
    {
        public CenterQuerywordHelper(CenterQueryword aPanel)
            : base(aPanel, DataGridConfig.Queryword.GridShowColumns, DataGridConfig.Queryword.ReportColumns, DataGridConfig.Queryword.DefaultSort) { }

        protected override DataTable Query(BaseReportFileFilter aFilter)
        {
            // A single-day filter reads with SingleQueryword's columns and sort. Otherwise the
            // panel's Queryword configuration given to the base constructor applies.
            return aFilter.IsSingleDay
                ? Query(aFilter, DataGridConfig.SingleQueryword.GridShowColumns, DataGridConfig.SingleQueryword.ReportColumns, DataGridConfig.SingleQueryword.DefaultSort)
                : base.Query(aFilter);
        }
    }
}
