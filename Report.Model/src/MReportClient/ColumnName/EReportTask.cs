namespace Report.Model.MReportClient.ColumnName
{
    public class EReportTask
    {
        public const string TaskUuid = "TaskUuid"; //请求唯一标识
        public const string AccountID = "AccountID"; //客户账户ID
        /// <summary>
        /// The list here adds NoSend, which EReportFile's comment omits.
        /// </summary>
        public const string ReportType = "ReportType"; //报告类型.Day天,Week周,Month月,Pretend推断周,NoSend只生成不发送.
        public const string ReportStartDate = "ReportStartDate"; //报告开始时间
        public const string ReportEndDate = "ReportEndDate"; //报告结束时间
        public const string ReportDetails = "ReportDetails"; //调用者对报表要处理的数据项.
        public const string FileName = "FileName"; //文件名称
        public const string FileExtension = "FileExtension"; //文件扩展名
        /// <summary>
        /// TaskCreateTime has no counterpart here; EReportFile uses FileCreateTime instead.
        /// </summary>
        public const string TaskCreateTime = "TaskCreateTime"; //任务创建时间
        public const string TaskStatus = "TaskStatus"; //任务状态，None无状态,Handle处理中,Complete完成,Exception异常
        public const string Remark = "Remark"; //备注
    }
}
