using System;
using System.Data;
using Pro.PlatformBaidu.Common;
using Report.Bll;
using Report.Model;
using Report.Model.Common;
using Report.Model.ReportDB;

namespace Report.BLL.Report
{
    public class BAccountRpt
    {
        /// <summary>
        /// 账户每日消费: the account report's cost for each day of the range, both ends included;
        /// null once the task is cancelled.
        /// </summary>
        public static AccountSevenCost GetAccountReportFromDateRange(DBKey aKey, DateTime aStart, DateTime aEnd, TaskCommand aTask)
        {
            if (aTask.IsCancel)
            {
                return null;
            }
            AccountSevenCost lCost = new AccountSevenCost();
            for (DateTime lDay = aStart.Date; lDay <= aEnd.Date; lDay = lDay.AddDays(1))
            {
                lCost.DayCost[lDay] = 0;
            }
            foreach (DataRow lRow in PlatformData.GetTable(long.Parse(aKey.Key), MAccountRpt.TableName, aStart, aEnd).Rows)
            {
                lCost.DayCost[((DateTime)lRow[MAccountRpt.CreateTime]).Date] += Convert.ToDouble(lRow[MAccountRpt.Expense]);
            }
            return lCost;
        }

        /// <summary>
        /// 近七天消费: the seven days ending yesterday.
        /// </summary>
        public static AccountSevenCost GetSevenDaysReport(DBKey aKey, TaskCommand aTask)
        {
            DateTime lYesterday = DateTime.Now.Date.AddDays(-1);
            return GetAccountReportFromDateRange(aKey, lYesterday.AddDays(-6), lYesterday, aTask);
        }
    }
}
