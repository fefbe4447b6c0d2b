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
    /// 基础报表层级. The screen casts its numbers, the report command uses the Independent* names.
    /// </summary>
    public enum BaseReportLevel
    {
        Account = 1,
        IndependentMobleAccount = Account,
        Plan = 2,
        IndependentMobilePlan = Plan,
        Group = 3,
        IndependentMobleGroup = Group,
        Word = 4,
        IndependentMobleKeyword = Word,
        Creative = 5,
        IndependentMobleCreative = Creative,
        Queryword = 11,
        IndependentMobleQuery = Queryword
    }

    /// <summary>
    /// 报表类型: data, province and city reports, visits and platforms.
    /// </summary>
    public enum ReportMold
    {
        Data,
        MobileBaidu = Data,
        Region,
        ProvinceBaidu = Region,
        City,
        CityBaidu = City,
        Visit,
        Platform,
        MobileSogou
    }

    /// <summary>
    /// 设备: 0 computer, 1 mobile, 2 all, as the screen casts them.
    /// </summary>
    public enum DeviceType
    {
        BaiduPC = 0,
        OTHER = BaiduPC,
        MOBILE = 1,
        ALL = 2
    }
}
