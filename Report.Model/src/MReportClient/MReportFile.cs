/*
 * Record of one report file, one public field per column; BReportFile.GetReportFile returns a list
 * of these read from the account's ReportFile table.
 */
using System;

namespace Report.Model.MReportClient
{
    /// <summary>
    /// 报告文件, one field per column of EReportFile.
    /// </summary>
    public class MReportFile
    {
        public string FileUuid;
        public long AccountID;
        public string AccountName;
        public DeviceType DeviceType;
        /// <summary>
        /// ReportStartDate and ReportEndDate bound the days the file covers, and a ranged query
        /// keeps a file only when both lie within the range.
        /// </summary>
        public DateTime ReportStartDate;
        public DateTime ReportEndDate;
        public ReportType ReportType;
        public string ReportDetails;
        public string FileName;
        public string FileExtension;
        public DateTime FileCreateTime;
        public string FileStatus;
        public DateTime FileSendTime;
        public string FileSendDetails;
        public string Remark;
    }
}
