/*
 * Holds, for each kind of report, a fixed list of column names as plain strings, one public static
 * list per report. The lists are built once by the static initializer and shared by every caller
 * in the process. Readonly fixes only the field reference: the List itself can still be changed
 * with Add or Remove, and every reader sees that change. Keep spellings such as Plantitle and
 * Statdate exactly as written, since default string equality in List.Contains or IndexOf is
 * ordinal and case-sensitive.
 */
using System.Collections.Generic;

namespace Report.MainReport.Model.Export
{
    /// <summary>
    /// Has no instance state and no methods; it only holds the static lists. Every list except
    /// AccountRpt carries AdPlatformName and the three Incremental names, and AccountRpt also has
    /// no Region, SessionId or UserId names.
    /// </summary>
    public class ExportColumnConfig
    {
        /// <summary>
        /// 账户
        /// </summary>
        public static readonly List<string> AccountRpt = new List<string>
        {
            "AdEntityId", "AdEntityName", "AdEntityType", "Cost", "Ctr",
            "Cpc", "Impression",
            "RealCost", "HourOffset"
        };

        /// <summary>
        /// 计划
        /// </summary>
        public static readonly List<string> PlanRpt = new List<string> {
           "AdEntityId","AdEntityName","AdEntityType","AdPlatformName","BudgetStatus",
            "Cost","Cpc","Ctr","HourOffset","Impression",
            "IncrementalClicks","IncrementalConversion","IncrementalConversionValue","PlanType","PlanViewType",
            "RealCost","Region","RegionTargeting","SessionId","Statdate",
            "SyncTime","TimeTargeting","UserId"
        };

        /// <summary>
        /// 推广组
        /// </summary>
        public static readonly List<string> GroupRpt = new List<string> {"AdEntityId","AdEntityName","AdEntityType","AdPlatformName","Cost","Cpc",
            "Ctr","HourOffset","Impression","InformationFlowNegativekeywordNumber","InformationFlowPositivekeywordNumber",
            "IncrementalClicks","IncrementalConversion","IncrementalConversionValue","PlanId","RealCost",
            "Region","RegionTargeting","SessionId","Statdate","SyncTime",
            "TimeTargeting","UserId"
        };

        /// <summary>
        /// Unlike every other list, it has no Cost, Cpc, Ctr, Impression or RealCost names. It also
        /// lacks TimeTargeting, and adds names such as SuspicionType, KeywordDeleteReasons,
        /// TriggerType and Wisepage.
        /// </summary>
        public static readonly List<string> InvalidateRpt = new List<string> { "AdEntityId","AdEntityName","AdEntityType","AdPlatformName","CidownLevel1Name",
            "HourOffset","IncrementalClicks","IncrementalConversion","IncrementalConversionValue","KeywordDeleteReasons",
            "LastDays1","Plantitle","Query","Rate","Region",
            "RegionTargeting","Reqid","SessionId","Statdate","SuspicionType",
            "SyncTime","Title","TriggerType","UserId","Url",
            "Wisepage"
        };

        /// <summary>
        /// The only list with PhoneDestinationUrl, MonthDay, IsPrecise and the Keyword status and
        /// geo names. It uses Matchscope, where QuerywordRpt uses Matchlevel.
        /// </summary>
        public static readonly List<string> KeywordRpt = new List<string> {"ActiveQueryCount","AdEntityId","AdEntityName","AdEntityType","AdPlatformName",
            "Cost","Cpc","Ctr","HourOffset","Impression",
            "IncrementalClicks","IncrementalConversion","IncrementalConversionValue","IsPrecise","KeywordGeoidang",
            "KeywordPlanGeoid","KeywordRegionStatus","KeywordStatusDescription",
            "KeywordType","Matchscope","MonthDay","PcDestinationUrl","PhoneDestinationUrl",
            "PlanId","RealCost","Region","RegionTargeting","SessionId",
            "Statdate","SyncTime","TimeTargeting","UserId"
        };

        /// <summary>
        /// Differs from SublinkRpt only by CidownLevel1Name, CidownLevel2Name and Visualurl, so a
        /// name meant for both lists must be added to both.
        /// </summary>
        public static readonly List<string> CreativeRpt = new List<string> {"AdEntityId","AdEntityName","AdEntityType","AdPlatformName","CidownLevel1Name",
            "CidownLevel2Name","Cost","Cpc","Ctr","HourOffset",
            "Impression","IncrementalClicks","IncrementalConversion","IncrementalConversionValue","PcDestinationUrl",
            "Plantitle","RealCost","Region","RegionTargeting","SessionId",
            "Statdate","SyncTime","TimeTargeting","UserId","Visualurl"
        };

        /// <summary>
        /// Keeps PcDestinationUrl but, unlike KeywordRpt, has no PhoneDestinationUrl.
        /// </summary>
        public static readonly List<string> SublinkRpt = new List<string> {"AdEntityId","AdEntityName","AdEntityType","AdPlatformName","Cost",
            "Cpc","Ctr","HourOffset","Impression","IncrementalClicks",
            "IncrementalConversion","IncrementalConversionValue","PcDestinationUrl","Plantitle","RealCost",
            "Region","RegionTargeting","SessionId","Statdate","SyncTime",
            "TimeTargeting","UserId"
        };

        /// <summary>
        /// 搜索词
        /// </summary>
        public static readonly List<string> QuerywordRpt = new List<string> {"AdEntityId","AdEntityName","AdEntityType","AdPlatformName","CidownLevel1Name",
            "CidownLevel2Name","Cost","Cpc","Ctr","HourOffset",
            "Impression","IncrementalClicks","IncrementalConversion","IncrementalConversionValue","KeywordId",
            "KeywordName","Plantitle","Query","Matchlevel","QueryTags",
            "RealCost","Region","RegionTargeting","SessionId","Statdate",
            "SyncTime","TimeTargeting","UserId","Reqid"
        };

    }
}
