/*
 * Provides the static commands behind the report screens: searching stored report files,
 * downloading online and engine reports, and exporting rows to a CSV file. Each long-running
 * action builds a TaskCommand keyed by the account ID with the ReportCenter database type. It
 * passes one of the static Process* methods as the worker and shows a modal TaskProgressBar whose
 * ShowDialog arguments come back to that worker as its params array. Each worker calls Complete on
 * every path so the progress dialog can finish. Errors are logged or turned into a false return
 * rather than rethrown.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Report.Bll;
using Report.Bll.BReportClient;
using Report.Model.Common;
using System.Windows;
using log4net;
using Report.Model.MReportClient;
using Report.MainReport.Log;
using Report.ExControls.Windows;
using Report.Model;
using Report.Model.CommEnum;
using Report.MainReport.CustomProgressBar;
using System.IO;
using System.Windows.Threading;
using System.Diagnostics;
using System.Threading.Tasks;
using Report.Bll.Export;
using Report.Bll.ReportDB;
using Report.BLL.Report;
using CsvHelper;
using Report.Bll.ReportDownload;

namespace Report.MainReport.Command
{
    /// <summary>
    /// Holds no fields; all state for a running task travels through the TaskCommand passed to each
    /// worker.
    /// </summary>
    public class ReportCommand
    {
        #region 获取在线报告

        //获取在线报告
        public static void SearchReport(DBKey aKey, 
            Action<List<MReportFile>,ReportFileFilter> SearchCallBack, params object[] sParams)
        {
            try
            {
                // A null key returns before the callback, so a caller waiting on SearchCallBack
                // gets no call at all.
                if (aKey == null) return;     
                ReportFileFilter fileFilter;
                if (sParams!=null&&sParams.Length>0)
                {
                    // Only the first extra argument is used, and the as cast turns any other type
                    // into null, so a wrongly typed argument behaves like no filter at all.
                    fileFilter = sParams[0] as ReportFileFilter;
                }
                else
                {
                    fileFilter = null;
                }
                List<MReportFile> lstReportFile =
                   BReportFile.GetReportFile(aKey, fileFilter);

                if (SearchCallBack != null)
                {
                    // The callback runs synchronously inside the try, so an exception it throws is
                    // logged as a search failure and never reaches the caller.
                    SearchCallBack(lstReportFile, fileFilter);
                }
            }
            catch (Exception ex) { ReportLog.Report.Print.Error("获取在线报告异常：" + ex); }
        }
        //下载账户层级报告
        public static bool DownLoadOnlineReport(ReportFileFilter reportFileFilter,
             TaskCommand.CompleteEventHandler completeEvent, bool getBanner = true, bool getBody = true)
        {
            try
            {
                if (reportFileFilter == null)
                {
                    return false;
                }
                // maxDate is the per-account number of days, counting today, that may be viewed.
                int maxDate = BReportFactory.AccountInfoFactory.GetAccountInfo(reportFileFilter.AccountId);
                // Counts days inclusively: with maxDate 30, a StartDate 29 days ago gives 30 and
                // passes, while 30 days ago gives 31 and is refused. Only StartDate is checked.
                if ((DateTime.Now.Date - reportFileFilter.StartDate.Date).Days + 1 > maxDate)
                {
                    MessageDialog.Show("只能查看账户最近" + maxDate.ToString() + "天内的数据！", "提示");
                    return false;
                }
                // ProcessOnlineReport becomes the worker, and the caller's completeEvent is
                // attached before the dialog starts the task.
                TaskCommand taskCommand = new TaskCommand(new DBKey() { DBType = EDBType.ReportCenter, Key = reportFileFilter.AccountId.ToString() }, "下载在线报告", ProcessOnlineReport, ETaskType.ONLINE); 
                taskCommand.CompleteEvent += completeEvent;
                TaskProgressBar progress = new TaskProgressBar(taskCommand); 
                // ProcessOnlineReport reads param[0] as the filter and param[1] and param[2] as
                // the banner and body flags, so these arguments must keep this order.
                progress.ShowDialog(reportFileFilter, getBanner, getBody);
                return true;
            }
            catch (Exception ex)
            {
                ReportLog.Report.Print.Error("下载账户层级报告异常:" + ex);
                return false;
            }
        }

        static void ProcessOnlineReport(TaskCommand b, params object[] param)
        {
            try
            {
                // A wrong type in param[0] yields null here, and the early return still passes
                // through finally, so the task completes with nothing downloaded.
                ReportFileFilter fileFilter = param[0] as ReportFileFilter;
                if (fileFilter == null)
                {
                    return;
                }
                // These are unboxing casts: a non-bool value or a missing argument throws, the
                // catch logs it, and Complete still runs.
                bool getBanner = (bool)param[1];
                bool getBody = (bool)param[2];
                // The banner download and the body download run side by side, and Parallel.Invoke
                // returns only after both lambdas finish, so Complete below never fires while
                // either is still writing to b.
                Parallel.Invoke(
                    () =>
                    {
                        if (getBanner)
                        {
                            DownLoadOnlineToubaobiao(b, fileFilter);
                        }
                    },
                    () =>
                    {
                        if (getBody)
                        {
                            DownLoadOnlineBaogao(b, fileFilter);
                        }
                    });
            }
            catch (Exception ex) { ReportLog.Report.Print.Error("下载在线报告异常：" + ex); }
            finally
            {
                // Complete runs in finally, so the progress dialog is closed even when the filter
                // is missing or a download throws; b.Data may then still be null.
                b.Complete(true, b.Data);
            }
        }

        /// <summary>
        /// 下载在线版头报表
        /// </summary>
        /// <param name="b"></param>
        /// <param name="fileFilter"></param>
        private static void DownLoadOnlineToubaobiao(TaskCommand b,ReportFileFilter fileFilter)
        {
            try
            {
                // The banner combines the chosen date range (R_Report) with the seven-day view
                // (L_Report). Both helpers catch their own errors and return null, so b.Data is
                // normally set even when one part is missing.
                var rCompositeReport = new GaiLanReport();
                rCompositeReport.R_Report = GetOnlineAccountRpt(b, fileFilter.AccountId, fileFilter.StartDate, fileFilter.EndDate);
                rCompositeReport.L_Report = GetOnline7DaysAccountRpt(fileFilter.AccountId, b);
                b.Data = rCompositeReport;
            }
            catch (Exception ex)
            {
                ReportLog.Report.Print.Error("下载在线版头报表异常" + ex);
            }
        }

        /// <summary>
        /// 获取七天账户Rpt
        /// </summary>
        /// <param name="adAccountID"></param>
        /// <param name="b"></param>
        /// <returns></returns>
        private static AccountSevenCost GetOnline7DaysAccountRpt(long adAccountID,TaskCommand b)
        {
            try
            {
                var dbKey = new DBKey()
                {
                    Key = adAccountID.ToString(),
                    DBType = EDBType.ReportCenter
                };
                // No dates from the filter are passed here, so the seven-day report does not
                // follow the range the user chose.
                return BAccountRpt.GetSevenDaysReport(dbKey, b);
            }
            catch (Exception ex)
            { ReportLog.Report.Print.Error("获取七天账户报告异常：" + ex); }
            // Any failure is logged and reported as null, so the GaiLanReport can carry a null
            // L_Report or R_Report and readers must check for it.
            return null;
        }

        private static AccountSevenCost GetOnlineAccountRpt(TaskCommand b,long adAccountID, DateTime sdate, DateTime edate)
        {
            try
            {
                var dbKey = new DBKey()
                {
                    Key = adAccountID.ToString(),
                    DBType = EDBType.ReportCenter
                };
                // The filter's StartDate and EndDate are forwarded unchanged, and the task is
                // handed on so the business layer works with the same TaskCommand.
                return BAccountRpt.GetAccountReportFromDateRange(dbKey, sdate, edate, b);
            }
            catch (Exception ex)
            { ReportLog.Report.Print.Error("获取账户报告异常：" + ex); }
            return null;
        }

        private static void DownLoadOnlineBaogao(TaskCommand b, ReportFileFilter fileFilter)
        {
            // The plan, keyword, single-day queryword and queryword downloads all run concurrently
            // on the same TaskCommand, whatever the filter holds. Parallel.Invoke waits for all
            // four, then rethrows any failures as one AggregateException, which
            // ProcessOnlineReport logs.
            Parallel.Invoke(
                () =>
                {
                    new PlanReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                },
                () =>
                {
                    new KeywordReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                },
                () =>
                {
                    new SingleQuerywordReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                },
                () =>
                {
                    new QuerywordReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                });
        }

        #endregion 获取在线报告

        #region 下载引擎报告
        /// <summary>
        /// 下载引擎报告
        /// </summary>
        /// <param name="reportFileFilter"></param>
        /// <param name="completeEvent"></param>
        /// <returns></returns>
        public static bool DownLoadBaseReport(BaseReportFileFilter reportFileFilter, TaskCommand.CompleteEventHandler completeEvent)
        {
            try
            {
                if (reportFileFilter == null)
                {
                    return false;
                }
                int maxDate = (DateTime.Now.Date - reportFileFilter.StartDate.Date).Days + 1;
                // Queryword reports use the same per-account day window as online reports, and
                // only their StartDate is checked. Every other level is held to a fixed earliest
                // date instead.
                if (reportFileFilter.ReportLevel == BaseReportLevel.Queryword)
                {
                  maxDate = BReportFactory.AccountInfoFactory.GetAccountInfo(reportFileFilter.AccountId);
                  if ((DateTime.Now.Date - reportFileFilter.StartDate.Date).Days + 1 > maxDate)
                  {
                    MessageDialog.Show("只能查看账户最近" + maxDate.ToString() + "天内的数据！", "提示");
                    return false;
                  }
                }
                else if (reportFileFilter.StartDate < DateTime.Parse("2014-11-10") || reportFileFilter.EndDate < DateTime.Parse("2014-11-10"))
                {
                    MessageDialog.Show("只能查看2014年11月10号以后的数据！", "提示");
                    return false;
                }
                TaskCommand taskCommand = new TaskCommand(new DBKey() { DBType = EDBType.ReportCenter, Key = reportFileFilter.AccountId.ToString() }, "下载在线报告", ProcessBaseReport, ETaskType.ONLINE);
                taskCommand.CompleteEvent += completeEvent;
                TaskProgressBar progress = new TaskProgressBar(taskCommand);
                // Only the filter is passed, and ProcessBaseReport reads it back from param[0].
                progress.ShowDialog(reportFileFilter);
                return true;
            }
            catch (Exception ex)
            {
                ReportLog.Report.Print.Error("下载引擎报告异常" + ex);
                return false;
            }
           
        }

        static void ProcessBaseReport(TaskCommand b, params object[] param)
        {
            try
            {
                // A wrong filter type gives null and an early return, and finally still completes
                // the task as successful.
                BaseReportFileFilter fileFilter = param[0] as BaseReportFileFilter;
                if (fileFilter == null)
                {
                    return;
                }
                // Search runs on the worker, and any exception it throws is logged below before
                // Complete.
                Search(b, fileFilter);
            }
            catch (Exception ex) { 
                ReportLog.Report.Print.Error("下载在线报告异常：" + ex); }
            finally
            {
                b.Complete(true, b.Data);
            }
        }

        private static void Search(TaskCommand b, BaseReportFileFilter fileFilter)
        {         
            // The Data mold dispatches on ReportLevel, while Region and City ignore the level. A
            // mold or level with no matching case downloads nothing, yet the task still completes
            // as successful.
            switch (fileFilter.ReportMold)
            {
                case ReportMold.Data:
                    switch (fileFilter.ReportLevel)
                    {
                        case BaseReportLevel.Account://账户层级
                            new AccountReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            break;
                        case BaseReportLevel.Plan://计划层级
                            new PlanReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            break;
                        case BaseReportLevel.Group://单元层级
                            new GroupReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            break;
                        case BaseReportLevel.Word: //关键字层级
                            new KeywordReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            break;
                        case BaseReportLevel.Creative://创意层级
                            new IdeaReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            break;
                        case BaseReportLevel.Queryword:
                            // IsSingleDay chooses between the two queryword managers. Both receive
                            // the same StartDate and EndDate.
                            if (fileFilter.IsSingleDay)
                            {
                                new SingleQuerywordReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            }
                            else
                            {
                                new QuerywordReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                            }
                            break;
                    }
                    break;
                case ReportMold.Region:
                    new RegionReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                    break;
                case ReportMold.City:
                    new CityReportManage(b).Download(fileFilter.StartDate, fileFilter.EndDate);
                    break;
            }
        }
        #endregion

        #region 导出

        public static bool ExportCommand(List<List<string>> list,BaseReportFileFilter fileFilter,ModuleAccountViewModel currentUser)
        {
            try
            {
                Microsoft.Win32.SaveFileDialog dialog = new Microsoft.Win32.SaveFileDialog();
                dialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                // A null filter throws here. The exception is caught below and the method returns
                // false without showing the dialog.
                dialog.FileName = FileNameByAccount(fileFilter); //默认文件名
                dialog.DefaultExt = ".csv"; //默认文件扩展名
                dialog.Filter = "Text documents (.csv)|*.csv";
                dialog.RestoreDirectory = true;
                bool? result = dialog.ShowDialog();//显示dialog
                // ShowDialog returns a nullable bool, and both null and false count as the user
                // cancelling, so no task is created.
                if (result.HasValue && result == true)
                {
                  
                    // No CompleteEvent is attached, unlike the download commands, so the outcome
                    // reaches the user only through the message boxes in ProcessExportReport.
                    TaskCommand taskCommand = new TaskCommand(new DBKey() { DBType = EDBType.ReportCenter, Key = fileFilter.AccountId.ToString() }, "本地报表导出", ProcessExportReport, ETaskType.ONLINE);
                    TaskProgressBar progress = new TaskProgressBar(taskCommand);
                    // The rows come first and the chosen path second, matching how
                    // ProcessExportReport reads param[0] and param[1].
                    progress.ShowDialog(list, dialog.FileName);
                    return true;
                }
                else return false;
            }
            catch (Exception ex)
            {
                return false;
            }
        }

        static void ProcessExportReport(TaskCommand b, params object[] param)
        {
            bool completed = false;
            try
            {
                // Both are as casts. A null list or null path makes WriteCsv throw inside its own
                // try and return false, so either case ends as a failed export.
                List<List<string>> list = param[0] as List<List<string>>;
                string FilePath = param[1] as string;
                if (WriteCsv(b, list, FilePath))
                {
                    // Complete is called here or on failure below; finally completes the task only
                    // when an exception came before either, and then marks it failed.
                    completed = true;
                    b.Complete(true, null,"导出成功！");
                    // The prompt is queued only after Complete, so the progress task has already
                    // finished when the user is asked whether to open the file.
                    InvokeHelper.Invoke(null, () =>
                    {
                        if (MessageDialog.Show("导出成功是否现在查看？", "提示", MessageBoxButton.YesNo) == MessageBoxResult.Yes)
                        {
                            Process.Start(FilePath);
                        }
                    }, DispatcherPriority.Normal);
                }
                else
                {
                    completed = true;
                    // WriteCsv also returns false when the user cancels, so a cancelled export
                    // ends here and shows the same failure message.
                    b.Complete(false, null, "导出失败！");
                    InvokeHelper.Invoke(null, () =>
                    {
                        MessageDialog.Show("导出失败！");
                    }, DispatcherPriority.Normal);
                }
            }
            catch (Exception ex) { ReportLog.Report.Print.Error("导出异常：" + ex); }
            finally
            {
                if (!completed) b.Complete(false, b.Data);
            }
        }

        private static bool WriteCsv(TaskCommand b,List<List<string>> list,string filepath)
        {
            try
            {
                // FileMode.Create creates the file or empties an existing one, so a cancel or
                // error partway through leaves a partial file on disk.
                using (FileStream fStream = new FileStream(filepath, FileMode.Create, FileAccess.ReadWrite, FileShare.ReadWrite))
                {
                    using (StreamWriter sWriter = new StreamWriter(fStream, Encoding.Default))
                    {
                        using (CsvWriter csvWriter = new CsvWriter(sWriter))
                        {
                            // Cancellation is checked before the header and before and after each
                            // data row, so a cancel stops the export within one row.
                            if (b.IsCancel)
                            {
                                return false;
                            }
                            // The first inner list is written as the header and then removed from
                            // the caller's list. For example, a header plus three rows writes four
                            // records and leaves the caller's list with three.
                            ExportReport.SaveDataToCSV(list[0], csvWriter);
                            csvWriter.NextRecord();
                            list.RemoveAt(0);
                            // After the RemoveAt, index 0 is the first data row, so the loop
                            // covers every remaining row once.
                            for (int i = 0; i < list.Count; i++)
                            {
                                if (b.IsCancel)
                                {
                                    return false;
                                }
                                ExportReport.SaveDataToCSV(list[i], csvWriter);
                                csvWriter.NextRecord();
                                if (b.IsCancel)
                                {
                                    return false;
                                }
                            }
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // Any failure, such as an empty list where list[0] is out of range or a path that
                // cannot be opened, becomes false without being logged.
                return false;
            }
            return true;
        }

        //导出文件名 账户名-报表-当前日期
        private static string FileNameByAccount(BaseReportFileFilter fileFilter)
        {
            // The empty default is returned when no case matches, for example the Word level with
            // a DeviceType other than the three listed, so the save dialog then starts with no
            // suggested name.
            string filename = string.Empty;
            // Each name is AccountName, then a fixed label, then today's date formatted as
            // yyyy-MM-dd. The Word level uses the label variant with 有记录, and the BaiduPC and
            // Creative cases use a full-width opening parenthesis.
            switch (fileFilter.ReportLevel)
            {
                case BaseReportLevel.Plan:
                    switch (fileFilter.ReportMold)
                    {
                        case ReportMold.Region:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.City:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.Data:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.MobileSogou:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                    }
                    break;
                case BaseReportLevel.Group:
                    switch (fileFilter.ReportMold)
                    {
                        case ReportMold.Region:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.City:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.Data:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.MobileSogou:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                    }
                    break;
                case BaseReportLevel.Word:
                    switch (fileFilter.DeviceType)
                    {
                        case DeviceType.ALL:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白有记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case DeviceType.MOBILE:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白有记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case DeviceType.BaiduPC:
                            filename = fileFilter.AccountName + "的40报表（无线[去空白有记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                    }
                    break;
                case BaseReportLevel.Queryword:
                    filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case BaseReportLevel.Creative:
                    filename = fileFilter.AccountName + "的40报表（无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                    break;
                case BaseReportLevel.Account:
                    switch (fileFilter.ReportMold)
                    {
                        case ReportMold.Region:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.City:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.Data:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                        case ReportMold.MobileSogou:
                            filename = fileFilter.AccountName + "的40报表(无线[去空白无记录])" + DateTime.Now.ToString("yyyy-MM-dd");
                            break;
                    }
                    break;
            }
            return filename;
        }


        #endregion
    }
}
