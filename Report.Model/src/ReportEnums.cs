namespace Report.Model
{
    public enum ResultStatus
    {
        Success,
        Failure
    }

    /// <summary>
    /// 报告类型.Day天,Week周,Month月,Pretend推断周,NoSend只生成不发送.
    /// </summary>
    public enum ReportType
    {
        Day,
        Week,
        Month,
        Pretend,
        NoSend
    }

    /// <summary>
    /// 任务状态: Pause暂停, None无状态, Handle处理中, Complete完成, Exception异常.
    /// </summary>
    public enum ReportTaskState
    {
        Pause,
        None,
        Handle,
        Complete,
        Exception
    }

    /// <summary>
    /// 基础报表层级
    /// </summary>
    public enum BaseReportLevel
    {
        Account = 1,
        Plan = 2,
        Group = 3,
        Word = 4,
        Creative = 5,
        Queryword = 11
    }

    /// <summary>
    /// 报表类型: data, province and city reports, visits and platforms.
    /// </summary>
    public enum ReportMold
    {
        Data,
        Region,
        City,
        Visit,
        Platform,
        MobileSogou
    }

    /// <summary>
    /// 设备: computer, mobile, all.
    /// </summary>
    public enum DeviceType
    {
        BaiduPC = 0,
        MOBILE = 1,
        ALL = 2
    }
}
