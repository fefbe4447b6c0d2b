/*
 * Holds static grid settings for each report kind: which table columns a report grid shows, which
 * column serves as the row index, which ordering applies by default, and which metric column names
 * belong to the report. Each nested class covers one report table and exposes the same four public
 * static fields, DefaultSort, GridShowColumns, IndexColumn and ReportColumns, so calling code can
 * switch report kind by switching class and read the same names. The values are built once by
 * static initializers and shared by every reader, and the fields are neither readonly nor copied,
 * so an Add, Remove or reassignment anywhere is seen by all later readers.
 */
using System.Collections.Generic;
using Report.Model.ReportDB;
using Report.Model.SQL.Enum;
using Report.Model.SQL.Model;

namespace Report.MainReport.Config
{
    /// <summary>
    /// Has no members of its own and only groups the nested classes. Each nested class takes every
    /// column from one model class and pairs it with that model's TableName, so names from
    /// different tables are never mixed within one report's settings.
    /// </summary>
    public class DataGridConfig
    {
        /// <summary>
        /// Account report on MAccountRpt. Rows sort by AccountId ascending and are indexed by
        /// AccountId too, so here the sort key and the index key are the same column. The grid
        /// lists five columns in list order, CreateTime first.
        /// </summary>
        public class Account
        {
            /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MAccountRpt.AccountId,Order=ESqlOrder.Asc, TableName = MAccountRpt.TableName},
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                new SqlColumn(){ColumnName = MAccountRpt.CreateTime,TableName = MAccountRpt.TableName},
                new SqlColumn(){ColumnName = MAccountRpt.AccountId,TableName = MAccountRpt.TableName},
                new SqlColumn(){ColumnName =MAccountRpt.AccountName,TableName = MAccountRpt.TableName},
                new SqlColumn(){ColumnName = MAccountRpt.BudgetDay,TableName = MAccountRpt.TableName},
                new SqlColumn(){ColumnName = MAccountRpt.QueryCount,TableName = MAccountRpt.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn(){ColumnName = MAccountRpt.AccountId,TableName = MAccountRpt.TableName};

            /// <summary>
            /// Metric names held as bare strings, without the TableName that each SqlColumn entry
            /// carries. The five here, Expense, Click, Impression, Cpc and Ctr, share no field name
            /// with GridShowColumns above.
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
                MAccountRpt.Expense ,
                MAccountRpt.Click ,
                MAccountRpt.Impression ,
                MAccountRpt.Cpc ,
                MAccountRpt.Ctr
            };

        }

        /// <summary>
        /// Region report on MAccountRegion, laid out like Account but with IeName and TTarget in
        /// place of AccountName and QueryCount. Sort and index again both use AccountId, and
        /// BudgetDay moves to the last grid position.
        /// </summary>
        public class AccountRegion
        {
            /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MAccountRegion.AccountId,Order = ESqlOrder.Asc,TableName = MAccountRegion.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                new SqlColumn(){ColumnName = MAccountRegion.CreateTime,TableName = MAccountRegion.TableName},
                new SqlColumn(){ColumnName = MAccountRegion.AccountId,TableName = MAccountRegion.TableName},
                new SqlColumn(){ColumnName = MAccountRegion.IeName,TableName = MAccountRegion.TableName},
                new SqlColumn(){ColumnName = MAccountRegion.TTarget,TableName = MAccountRegion.TableName},
                new SqlColumn(){ColumnName = MAccountRegion.BudgetDay,TableName = MAccountRegion.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn(){ColumnName = MAccountRegion.AccountId,TableName = MAccountRegion.TableName};
            /// <summary>
            /// 报表界面表格替换列名
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
               MAccountRegion.Expense ,
                MAccountRegion.Click     , 
                 MAccountRegion.Impression,
               MAccountRegion.Cpc ,
                MAccountRegion.Ctr 
            };
        }

        /// <summary>
        /// City report on MCityReport with six grid columns. Their order differs from the other
        /// reports: IeName and CityCode come before AccountId, and a List keeps this order for any
        /// code that reads it.
        /// </summary>
        public class CityReport
        { /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MCityReport.AccountId,Order = ESqlOrder.Asc,TableName = MCityReport.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                
                new SqlColumn(){ColumnName = MCityReport.CreateTime,TableName = MCityReport.TableName},
                new SqlColumn(){ColumnName = MCityReport.IeName,TableName = MCityReport.TableName},
                 new SqlColumn(){ColumnName = MCityReport.CityCode,TableName = MCityReport.TableName},
                  new SqlColumn(){ColumnName = MCityReport.AccountId,TableName = MCityReport.TableName},
                new SqlColumn(){ColumnName = MCityReport.TTarget  ,TableName = MCityReport.TableName},
                 new SqlColumn(){ColumnName = MCityReport.BudgetDay,TableName = MCityReport.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn(){ColumnName = MCityReport.AccountId,TableName = MCityReport.TableName};
            /// <summary>
            /// Same five metric field names as Account and AccountRegion, taken from MCityReport,
            /// so code written for those reports finds matching metric names here.
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
                MCityReport.Expense ,
                MCityReport.Click     , 
               MCityReport.Impression ,
               MCityReport.Cpc ,
                MCityReport.Ctr 
            };
        }

        /// <summary>
        /// Invalid-click report on MInvalidClick. Its grid has four columns, ending with Cost, and
        /// both the default sort and the index use AccountId.
        /// </summary>
        public class InvalidateReport
        { /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MInvalidClick.AccountId,Order = ESqlOrder.Asc,TableName = MInvalidClick.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                new SqlColumn(){ColumnName = MInvalidClick.CreateTime,TableName = MInvalidClick.TableName},
                new SqlColumn(){ColumnName = MInvalidClick.AccountId,TableName = MInvalidClick.TableName},
                new SqlColumn(){ColumnName = MInvalidClick.BudgetDay,TableName = MInvalidClick.TableName},
                new SqlColumn(){ColumnName = MInvalidClick.Cost  ,TableName = MInvalidClick.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MInvalidClick.AccountId, TableName = MInvalidClick.TableName };
            /// <summary>
            /// Four entries with metrics unlike the other reports: Consumption, InvalidClick,
            /// Conversion and IsFluxCheat. Code that expects Expense, Click, Impression, Cpc and
            /// Ctr in every ReportColumns list will not find them here.
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
                MInvalidClick.Consumption ,
                MInvalidClick.InvalidClick , 
               MInvalidClick.Conversion ,
                MInvalidClick.IsFluxCheat 
            };
        }

        /// <summary>
        /// Plan report on MPlan. The default sort is on AccountId, yet AccountId is not among the
        /// three grid columns, and the index column is PlanId, so the sort key and the index key
        /// differ for this report.
        /// </summary>
        public class Plan
        {
         /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MPlan.AccountId,Order = ESqlOrder.Asc,TableName = MPlan.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                new SqlColumn(){ColumnName = MPlan.CreateTime,TableName = MPlan.TableName},
                new SqlColumn(){ColumnName = MPlan.PlanId,TableName = MPlan.TableName},
                new SqlColumn(){ColumnName = MPlan.PlanName,TableName = MPlan.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MPlan.PlanId, TableName = MPlan.TableName };
            /// <summary>
            /// The usual five metric names, Expense, Click, Impression, Cpc and Ctr, taken from
            /// MPlan.
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
                MPlan.Expense  ,
                MPlan.Click     , 
                MPlan.Impression ,
                MPlan.Cpc ,
                MPlan.Ctr 
            };
        }

        /// <summary>
        /// Group report on MGroup, sorted by AccountId ascending but indexed by GroupId. The grid
        /// shows both IDs together with CreateTime and GroupName.
        /// </summary>
        public class Group
        {  /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MGroup.AccountId,Order = ESqlOrder.Asc,TableName = MGroup.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                new SqlColumn(){ColumnName = MGroup.CreateTime,TableName = MGroup.TableName},
                new SqlColumn(){ColumnName = MGroup.AccountId,TableName = MGroup.TableName},
                new SqlColumn(){ColumnName = MGroup.GroupId,TableName = MGroup.TableName},
                new SqlColumn(){ColumnName = MGroup.GroupName,TableName = MGroup.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MGroup.GroupId, TableName = MGroup.TableName };
            /// <summary>
            /// The usual five metric names taken from MGroup, in the same order as the Account
            /// list.
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
                MGroup.Expense  ,
                MGroup.Click     , 
                MGroup.Impression ,
                MGroup.Cpc ,
                MGroup.Ctr 
            };
        }

        /// <summary>
        /// Creative report on MIdeaRpt. The index column is IsweMobileUrl rather than an ID column,
        /// while the default sort stays on AccountId. IsweMobileUrl also appears in the grid,
        /// between AccountId and Title.
        /// </summary>
        public class Creative
        {
            /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MIdeaRpt.AccountId,Order = ESqlOrder.Asc,TableName = MIdeaRpt.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                new SqlColumn(){ColumnName = MIdeaRpt.CreateTime,TableName = MIdeaRpt.TableName},
                new SqlColumn(){ColumnName = MIdeaRpt.AccountId,TableName = MIdeaRpt.TableName},
                new SqlColumn(){ColumnName = MIdeaRpt.IsweMobileUrl,TableName = MIdeaRpt.TableName},
                new SqlColumn(){ColumnName = MIdeaRpt.Title,TableName = MIdeaRpt.TableName},
                new SqlColumn(){ColumnName = MIdeaRpt.TTarget,TableName = MIdeaRpt.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MIdeaRpt.IsweMobileUrl, TableName = MIdeaRpt.TableName };
            /// <summary>
            /// Five entries from MIdeaRpt in the usual Expense, Click, Impression, Cpc, Ctr order.
            /// The blank line before them adds nothing to the list.
            /// </summary>
            public static List<string> ReportColumns = new List<string>()
            {
                
                MIdeaRpt.Expense  ,
                MIdeaRpt.Click     , 
                MIdeaRpt.Impression ,
                MIdeaRpt.Cpc ,
                MIdeaRpt.Ctr 
            };
        }

        /// <summary>
        /// Keyword report on MKeyword, indexed by PlanId while sorting by AccountId. Besides
        /// CreateTime, AccountId and PlanId, the grid adds Keyword and IdeaId.
        /// </summary>
        public class Keyword
        {
            /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MKeyword.AccountId,Order = ESqlOrder.Asc,TableName = MKeyword.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
              new SqlColumn(){ColumnName = MKeyword.CreateTime,TableName = MKeyword.TableName},
                new SqlColumn(){ColumnName = MKeyword.AccountId,TableName = MKeyword.TableName},
                new SqlColumn(){ColumnName = MKeyword.PlanId,TableName = MKeyword.TableName},
                new SqlColumn(){ColumnName = MKeyword.Keyword,TableName = MKeyword.TableName},
                new SqlColumn(){ColumnName = MKeyword.IdeaId,TableName = MKeyword.TableName},
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MKeyword.PlanId, TableName = MKeyword.TableName };
              /// <summary>
              /// Seven entries, the longest ReportColumns list in this class: the usual five
              /// metrics plus Conversion and Effect. Code that sizes output by this list gets two
              /// more columns for keyword reports.
              /// </summary>
              public static List<string> ReportColumns = new List<string>()
            {
                 MKeyword.Expense ,
                MKeyword.Click     , 
                MKeyword.Impression ,
                MKeyword.Cpc ,
                MKeyword.Ctr ,
                MKeyword.Conversion ,
                MKeyword.Effect
            };
        }
        
        /// <summary>
        /// Queryword report on MQueryword. GridShowColumns is an empty list rather than null, so a
        /// loop over it runs zero times instead of throwing, and for this report only the PlaceId
        /// index and the AccountId sort name table columns.
        /// </summary>
        public class Queryword
        {
            /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MQueryword.AccountId,Order = ESqlOrder.Asc,TableName = MQueryword.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MQueryword.PlaceId, TableName = MQueryword.TableName };
              /// <summary>
              /// Uses MQueryword's own field names Shows, Clicks and Cost where most other reports
              /// use Impression, Click and Expense. Cpc and Ctr keep the common names, so matching
              /// by field name finds only those two across reports.
              /// </summary>
              public static List<string> ReportColumns = new List<string>()
            {
                MQueryword.Shows  ,
                MQueryword.Clicks     , 
                MQueryword.Cost ,
                MQueryword.Cpc ,
                MQueryword.Ctr 
            };
        }

        /// <summary>
        /// Single queryword report on MSingleQueryword. It has thirteen grid columns and no
        /// CreateTime: the account, plan, group, place and idea IDs, the Query text, five metrics,
        /// AvgPosition and ConvertionsA1w. It is indexed by PlanId and sorted by AccountId.
        /// </summary>
        public class SingleQueryword
        {
            /// <summary>
            /// 默认排序规则。
            /// </summary>
            public static List<SqlSort> DefaultSort = new List<SqlSort>
            {
                new SqlSort{ColumnName = MSingleQueryword.AccountId,Order = ESqlOrder.Asc,TableName = MSingleQueryword.TableName}
            };
            /// <summary>
            /// 报表界面的表格自动生成的列。
            /// </summary>
            public static List<SqlColumn> GridShowColumns = new List<SqlColumn>()
            {
                   new SqlColumn(){ColumnName = MSingleQueryword.AccountId,TableName = MSingleQueryword.TableName},
                    new SqlColumn(){ColumnName = MSingleQueryword.PlanId,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.GroupId,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.PlaceId,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.Query,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.IdeaId,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.Shows,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.Clicks,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.Cost,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.Ctr,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.Cpc,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.AvgPosition,TableName = MSingleQueryword.TableName},
                     new SqlColumn(){ColumnName = MSingleQueryword.ConvertionsA1w,TableName = MSingleQueryword.TableName}
            };
            /// <summary>
            /// 报表界面表格索引列名。
            /// </summary>
            public static SqlColumn IndexColumn = new SqlColumn() { ColumnName = MSingleQueryword.PlanId, TableName = MSingleQueryword.TableName };
               /// <summary>
               /// All five names here, Shows, Clicks, Cost, Cpc and Ctr, also appear in
               /// GridShowColumns above. For this report the metric list and the grid columns
               /// overlap by field name, while in each other report that has grid columns the two
               /// lists share no field name.
               /// </summary>
               public static List<string> ReportColumns = new List<string>()
            {
                MSingleQueryword.Shows  ,
                MSingleQueryword.Clicks     , 
                 MSingleQueryword.Cost ,
               MSingleQueryword.Cpc ,
                MSingleQueryword.Ctr
            };

        }
    }
}
