namespace Report.Model.MReportClient.ColumnName
{
    public class EReportFile
    {
        public const string FileUuid = "FileUuid"; //文件唯一标识
        /// <summary>
        /// Same text as EReportTask.AccountID, so either constant yields an identical key.
        /// </summary>
        public const string AccountID = "AccountID"; //客户账户ID
        public const string AccountName = "AccountName"; //客户账户名称，非必填
        public const string DeviceType = "DeviceType"; //设备类型
        public const string ReportStartDate = "ReportStartDate"; //报告时间
        public const string ReportEndDate = "ReportEndDate"; //报告结束时间
        /// <summary>
        /// Unlike EReportTask's comment, no NoSend type is listed here.
        /// </summary>
        public const string ReportType = "ReportType"; //报告类型.Day天,Week周,Month月,Pretend推断周.
        public const string ReportDetails = "ReportDetails"; //报表要处理的数据项.
        public const string FileName = "FileName"; //文件名称
        public const string FileExtension = "FileExtension"; //文件扩展名
        public const string FileCreateTime = "FileCreateTime"; //文件创建时间
        public const string FileStatus = "FileStatus"; //None无状态,Complete上传完成,Unsend已发送,
        public const string FileSendTime = "FileSendTime"; //文件发送时间
        public const string FileSendDetails = "FileSendDetails"; //文件发送详情
        /// <summary>
        /// Same text as Remark in EReportAccount and EReportTask.
        /// </summary>
        public const string Remark = "Remark"; //备注
    }
}
