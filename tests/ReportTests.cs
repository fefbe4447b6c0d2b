/*
 * Tests of the report layer over a temporary platform data folder and local store. The constructor
 * points both static folder fields at fresh folders for each test and lists account 42 in
 * accounts.csv. Helpers write that account's table files with rows dated relative to today. Tests
 * then download or read through the managers and commands, and check columns, order, per-day sums,
 * range filtering and the task's completion event.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CsvHelper;
using Pro.PlatformBaidu.Common;
using Pro.PlatformBaidu.Model.LoginModel;
using Report.Bll;
using Report.Bll.BReportClient;
using Report.Bll.Export;
using Report.Bll.ReportDB;
using Report.Bll.ReportDownload;
using Report.BLL.Report;
using Report.MainReport.Command;
using Report.MainReport.Config;
using Report.Model;
using Report.Model.Common;
using Report.Model.CommEnum;
using Report.Model.MReportClient;
using Report.Model.ReportDB;
using Report.Model.SQL.Enum;
using Report.Model.SQL.Model;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The report layer on a platform data folder and a local store that each test makes.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// Captured once, so every Day call and range in a run is measured from the same day.
        /// </summary>
        private static readonly DateTime Today = DateTime.Now.Date;
        /// <summary>
        /// Key "42" matches the account id listed in accounts.csv and the account's data folder
        /// name.
        /// </summary>
        private readonly DBKey _Key = new DBKey { DBType = EDBType.ReportCenter, Key = "42" };

        public ReportTests()
        {
            // A new GUID per test keeps each test's files apart from other tests and earlier runs.
            string lRoot = Path.Combine(Path.GetTempPath(), "report-tests-" + Guid.NewGuid().ToString("N"));
            PlatformData.DataFolder = Path.Combine(lRoot, "platform");
            ReportDBManager.DataFolder = Path.Combine(lRoot, "store");
            Directory.CreateDirectory(Path.Combine(PlatformData.DataFolder, "42"));
            // Account 42 is the only account listed, so a login check for any other id finds no
            // row.
            File.WriteAllText(Path.Combine(PlatformData.DataFolder, "accounts.csv"), "AccountId,AccountName,Days\n42,A,30\n");
        }

        private static void Write(string aTable, params string[] aLines)
        {
            File.WriteAllLines(Path.Combine(PlatformData.DataFolder, "42", aTable + ".csv"), aLines);
        }

        /// <summary>
        /// The yyyy-MM-dd text reads back as a DateTime column in PlatformData; Day(3) is three
        /// days before today.
        /// </summary>
        private static string Day(int aDaysAgo)
        {
            return Today.AddDays(-aDaysAgo).ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Four rows across two plans: expenses 9.5, 100, 20 and 7 on days 5, 3, 3 and 1 ago. This
        /// lets range tests tell which days were kept.
        /// </summary>
        private void WritePlans()
        {
            Write(MPlan.TableName, "AccountId,PlanId,PlanName,Expense,Click,Impression,Cpc,Ctr,CreateTime",
                "42,1,P1,9.5,1,10,1,0.1," + Day(5),
                "42,1,P1,100,2,20,1,0.1," + Day(3),
                "42,2,P2,20,3,30,1,0.1," + Day(3),
                "42,2,P2,7,4,40,1,0.1," + Day(1));
        }

        private TaskCommand Task()
        {
            // A callback that does nothing; the tests use only the task's IsCancel flag and its
            // completion event.
            return new TaskCommand(_Key, "t", (b, p) => { }, ETaskType.ONLINE);
        }

        [Fact]
        public void PlanReportDownloadsTheRangeAndShowsItInTheGridConfig()
        {
            WritePlans();
            // The range runs from 4 days ago to 1 day ago, so the 9.5 row from day 5 is dropped
            // and 100, 20 and 7 remain.
            new PlanReportManage(Task()).Download(Today.AddDays(-4), Today.AddDays(-1));

            // As CenterPlanHelper queries it: shown columns, then report columns, in the default sort.
            var lColumns = DataGridConfig.Plan.GridShowColumns.Concat(DataGridConfig.Plan.ReportColumns
                .Select(c => new SqlColumn { ColumnName = c, TableName = MPlan.TableName })).ToList();
            DataTable lRows = ReportDBManager.Query(_Key, lColumns, DataGridConfig.Plan.DefaultSort);

            Assert.Equal(new[] { "CreateTime", "PlanId", "PlanName", "Expense", "Click", "Impression", "Cpc", "Ctr" },
                lRows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Sorted here because the check is on which rows were stored, not on the order given
            // by DefaultSort.
            Assert.Equal(new[] { 7.0, 20.0, 100.0 }, lRows.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[MPlan.Expense])).OrderBy(v => v));
        }

        [Fact]
        public void StoreQuerySortsByValueAndTakesARepeatedColumnOnce()
        {
            WritePlans();
            // The range runs from 9 days ago to today, so all four plan rows are stored.
            new PlanReportManage(Task()).Download(Today.AddDays(-9), Today);
            var lExpense = new SqlColumn { ColumnName = MPlan.Expense, TableName = MPlan.TableName };

            DataTable lRows = ReportDBManager.Query(_Key,
                new List<SqlColumn> { lExpense, new SqlColumn { ColumnName = MPlan.PlanName, TableName = MPlan.TableName }, lExpense },
                new List<SqlSort> { new SqlSort { ColumnName = MPlan.Expense, Order = ESqlOrder.Desc, TableName = MPlan.TableName } });

            // The repeated Expense adds no column: two columns come back, in the order first
            // asked.
            Assert.Equal(new[] { MPlan.Expense, MPlan.PlanName }, lRows.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // 100 before 20 before 9.5 before 7: numbers, not text.
            Assert.Equal(new[] { 100.0, 20.0, 9.5, 7.0 }, lRows.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r[0])));
        }

        [Fact]
        public void CancelledTaskStoresNothingAndCompleteRaisesItsResult()
        {
            WritePlans();
            TaskCommand lTask = Task();
            // Cancelled before Download starts, so the query below must find no stored rows.
            lTask.IsCancel = true;
            new PlanReportManage(lTask).Download(Today.AddDays(-9), Today);
            Assert.Equal(0, ReportDBManager.Query(_Key,
                new List<SqlColumn> { new SqlColumn { ColumnName = MPlan.PlanId, TableName = MPlan.TableName } },
                new List<SqlSort>()).Rows.Count);

            object[] lRaised = null;
            // The handler receives the task, result, message and data in that order, while
            // Complete takes result, data and message.
            lTask.CompleteEvent += (t, r, m, d) => lRaised = new object[] { t, r, m, d };
            lTask.Complete(false, "data", "msg");
            Assert.Equal(new object[] { lTask, false, "msg", "data" }, lRaised);
            Assert.Equal("data", lTask.Data);
        }

        [Fact]
        public void ReportFilesOfTheRangeOrAll()
        {
            // File a covers from 9 to 3 days ago; file b covers only 2 days ago.
            Write("ReportFile", "FileUuid,AccountID,ReportStartDate,ReportEndDate,ReportType",
                "a,42," + Day(9) + "," + Day(3) + ",Week",
                "b,42," + Day(2) + "," + Day(2) + ",Day");

            // The range runs from 5 days ago to today. File a starts before it, so only b is
            // returned, since both ends of a file must lie in the range.
            var lRange = BReportFile.GetReportFile(_Key, new ReportFileFilter { AccountId = 42, StartDate = Today.AddDays(-5), EndDate = Today });
            Assert.Equal("b", lRange.Single().FileUuid);
            Assert.Equal(ReportType.Day, lRange[0].ReportType);
            Assert.Equal(Today.AddDays(-2), lRange[0].ReportStartDate);
            // A null filter returns every file in the store, here both.
            Assert.Equal(2, BReportFile.GetReportFile(_Key, null).Count);

            // The same through the report command, which hands its callback the files and filter.
            var lFilter = new ReportFileFilter { AccountId = 42, StartDate = Today.AddDays(-5), EndDate = Today };
            List<MReportFile> lGot = null;
            // Assert.Same checks that the callback receives the very filter object passed in.
            ReportCommand.SearchReport(_Key, (f, r) => { Assert.Same(lFilter, r); lGot = f; }, lFilter);
            Assert.Equal("b", lGot.Single().FileUuid);
            // Without a filter, the command returns every file, as GetReportFile does with null.
            ReportCommand.SearchReport(_Key, (f, r) => lGot = f);
            Assert.Equal(2, lGot.Count);
        }

        [Fact]
        public void SevenDaysReportEndsYesterdayWithOneCostPerDay()
        {
            // Expenses are 5 eight days ago, 1.5 and 2 seven days ago, 4 yesterday and 6 today.
            Write(MAccountRpt.TableName, "AccountId,Expense,CreateTime",
                "42,5," + Day(8), "42,1.5," + Day(7), "42,2," + Day(7), "42,4," + Day(1), "42,6," + Day(0));

            AccountSevenCost lCost = BAccountRpt.GetSevenDaysReport(_Key, Task());

            // The keys run in ascending order from seven days ago to yesterday, so the rows from 8
            // days ago and from today fall outside.
            Assert.Equal(Enumerable.Range(1, 7).Reverse().Select(d => Today.AddDays(-d)), lCost.DayCost.Keys);
            // Seven days ago sums 1.5 + 2 = 3.5, days without rows get 0, and yesterday is 4.
            Assert.Equal(new[] { 3.5, 0, 0, 0, 0, 0, 4 }, lCost.DayCost.Values);
        }

        [Fact]
        public void CsvFieldWithCommaOrQuoteReadsBackWhole()
        {
            var lText = new StringWriter();
            using (var lWriter = new CsvWriter(lText))
            {
                // The comma and the quotes must be quoted and escaped by SaveDataToCSV for the
                // reader to split the line back into three fields.
                ExportReport.SaveDataToCSV(new List<string> { "a,b", "say \"hi\"", "c" }, lWriter);
                // Ends the record, so the reader below sees one complete row.
                lWriter.NextRecord();
            }
            using (var lReader = new CsvReader(new StringReader(lText.ToString())))
            {
                Assert.True(lReader.Read());
                Assert.Equal(new[] { "a,b", "say \"hi\"", "c" }, lReader.Context.Record);
            }
        }

        [Fact]
        public void LoginOfAnUnlistedAccountFails()
        {
            // Both calls pass true; only the account id differs, and 42 is listed while 7 is not.
            Assert.Equal(LoginResultType.成功, BLLManager.AccountManager.CheckClientLoginStatus(42, true).ResultType);
            Assert.NotEqual(LoginResultType.成功, BLLManager.AccountManager.CheckClientLoginStatus(7, true).ResultType);
        }
    }
}
