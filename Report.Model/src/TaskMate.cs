using System;
using Report.Model.MReportClient;

namespace Report.Model
{
    /// <summary>
    /// Holds one report task from request to completion; the bool flags start false, TaskAccountID
    /// starts at zero, and the config and callback start null until set.
    /// </summary>
    public class TaskMate
    {
        /// <summary>
        /// 报告类型
        /// </summary>
        public ReportType TaskReportType;
        /// <summary>
        /// 任务的数据参数
        /// </summary>
        public object TaskReportConfig;        
        /// <summary>
        /// 是否取消任务
        /// </summary>
        public bool TaskCancel;
        /// <summary>
        /// 是否成功
        /// </summary>
        public bool TaskIsSucc;
        /// <summary>
        /// 任务唯一标识
        /// </summary>
        public string TaskUuid;
        /// <summary>
        /// 账户ID
        /// </summary>
        public long TaskAccountID;
        /// <summary>
        /// 任务状态
        /// </summary>
        public ReportTaskState TaskState;
        /// <summary>
        /// 任务描述
        /// </summary>
        public string TaskRemark;
        /// <summary>
        /// 任务已经完成了的状态
        /// </summary>
        public Action<TaskMate> TaskStatusCallback;
        /// <summary>
        /// 存储任务生成报告的文件位置等参数
        /// </summary>
        public MReportFile ReportFileInfo;
        /// <summary>
        /// Strings start empty rather than null, so callers can read them without a null check.
        /// </summary>
        public TaskMate()
        {
            TaskUuid = "";
            // A new task starts paused, not running.
            TaskState = ReportTaskState.Pause;
            TaskRemark = "";
            // Always non-null, so output-file details can be written without creating it first.
            ReportFileInfo = new MReportFile();
        }
    }
}
