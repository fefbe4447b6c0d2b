/*
 * Names of the report tables and their columns are string constants, so downloads, queries and
 * sorts all spell them the same way. A TableName also names that table's file in each account's
 * platform data folder: MPlan.TableName gives <DataFolder>/<AccountId>/PlanRpt.csv. The platform
 * data is read by header, so each column constant must equal a header of that file letter for
 * letter. A SqlColumn or SqlSort pairs one of these column names with its TableName.
 */
namespace Report.Model.ReportDB
{
    // Table and column names of the local report store, one class per report table; each value
    // is the exact name of its column.

    /// <summary>
    /// 账户报表
    /// </summary>
    public class MAccountRpt
    {
        /// <summary>
        /// BAccountRpt.GetSevenDaysReport reads Expense and CreateTime from this table and adds up
        /// the expense of each day: rows of 1.5 and 2 on the same day give 3.5.
        /// </summary>
        public const string TableName = "AccountRpt";
        public const string AccountId = "AccountId";
        public const string AccountName = "AccountName";
        public const string BudgetDay = "BudgetDay";
        public const string QueryCount = "QueryCount";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        /// <summary>
        /// The report day of a row. PlatformData.GetTable keeps the row only when this day,
        /// compared by date alone, lies within the asked range, both ends included.
        /// </summary>
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 地域报表
    /// </summary>
    public class MAccountRegion
    {
        /// <summary>
        /// Expense, Click, Impression, Cpc and Ctr are spelled the same here as in MAccountRpt, so
        /// a column name alone does not say which table it belongs to; pair it with TableName.
        /// </summary>
        public const string TableName = "AccountRegion";
        public const string AccountId = "AccountId";
        public const string IeName = "IeName";
        public const string TTarget = "TTarget";
        public const string BudgetDay = "BudgetDay";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 城市报表
    /// </summary>
    public class MCityReport
    {
        /// <summary>
        /// Same columns as MAccountRegion, plus CityCode.
        /// </summary>
        public const string TableName = "CityReport";
        public const string AccountId = "AccountId";
        public const string IeName = "IeName";
        public const string CityCode = "CityCode";
        public const string TTarget = "TTarget";
        public const string BudgetDay = "BudgetDay";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 无效点击报表
    /// </summary>
    public class MInvalidClick
    {
        /// <summary>
        /// Has no Expense, Cpc or Ctr column; its money columns are Cost and Consumption.
        /// </summary>
        public const string TableName = "InvalidClick";
        public const string AccountId = "AccountId";
        public const string BudgetDay = "BudgetDay";
        public const string Cost = "Cost";
        public const string Consumption = "Consumption";
        public const string InvalidClick = "InvalidClick";
        public const string Conversion = "Conversion";
        public const string IsFluxCheat = "IsFluxCheat";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 计划报表
    /// </summary>
    public class MPlan
    {
        /// <summary>
        /// A plan query through DataGridConfig.Plan returns CreateTime, PlanId, PlanName, Expense,
        /// Click, Impression, Cpc and Ctr, all taken from these names.
        /// </summary>
        public const string TableName = "PlanRpt";
        public const string AccountId = "AccountId";
        public const string PlanId = "PlanId";
        public const string PlanName = "PlanName";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 单元报表
    /// </summary>
    public class MGroup
    {
        /// <summary>
        /// Same layout as MPlan, with GroupId and GroupName in place of PlanId and PlanName, under
        /// the table name GroupRpt.
        /// </summary>
        public const string TableName = "GroupRpt";
        public const string AccountId = "AccountId";
        public const string GroupId = "GroupId";
        public const string GroupName = "GroupName";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 创意报表
    /// </summary>
    public class MIdeaRpt
    {
        public const string TableName = "IdeaRpt";
        public const string AccountId = "AccountId";
        public const string IsweMobileUrl = "IsweMobileUrl";
        public const string Title = "Title";
        public const string TTarget = "TTarget";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 关键词报表
    /// </summary>
    public class MKeyword
    {
        /// <summary>
        /// Besides the measures it shares with MPlan, this table carries Conversion and Effect.
        /// </summary>
        public const string TableName = "KeywordRpt";
        public const string AccountId = "AccountId";
        public const string PlanId = "PlanId";
        public const string Keyword = "Keyword";
        public const string IdeaId = "IdeaId";
        public const string Expense = "Expense";
        public const string Click = "Click";
        public const string Impression = "Impression";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
        public const string Conversion = "Conversion";
        public const string Effect = "Effect";
        public const string CreateTime = "CreateTime";
    }

    /// <summary>
    /// 搜索词报表
    /// </summary>
    public class MQueryword
    {
        /// <summary>
        /// Uses Shows, Clicks and Cost where the tables above use Impression, Click and Expense,
        /// and lists no CreateTime column.
        /// </summary>
        public const string TableName = "QuerywordRpt";
        public const string AccountId = "AccountId";
        public const string PlaceId = "PlaceId";
        public const string Shows = "Shows";
        public const string Clicks = "Clicks";
        public const string Cost = "Cost";
        public const string Cpc = "Cpc";
        public const string Ctr = "Ctr";
    }

    /// <summary>
    /// 单日搜索词报表
    /// </summary>
    public class MSingleQueryword
    {
        /// <summary>
        /// Keeps the Shows, Clicks and Cost names of MQueryword. Its names, ConvertionsA1w
        /// included, must match the stored columns exactly.
        /// </summary>
        public const string TableName = "SingleQuerywordRpt";
        public const string AccountId = "AccountId";
        public const string PlanId = "PlanId";
        public const string GroupId = "GroupId";
        public const string PlaceId = "PlaceId";
        public const string Query = "Query";
        public const string IdeaId = "IdeaId";
        public const string Shows = "Shows";
        public const string Clicks = "Clicks";
        public const string Cost = "Cost";
        public const string Ctr = "Ctr";
        public const string Cpc = "Cpc";
        public const string AvgPosition = "AvgPosition";
        public const string ConvertionsA1w = "ConvertionsA1w";
    }
}
