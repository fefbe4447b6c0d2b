/*
 * Holds fixed lookup tables that map spreadsheet column header text, written in Chinese, to the
 * EDataType level the column belongs to: Plan, Group, Idea or Keyword. Each nested class bundles
 * four such tables for one header layout, and in every table all values are the same level, so a
 * table's key set alone decides which headers count for that level. The tables are public static
 * fields, built once when their nested class is first touched and then shared by every caller.
 * Keys use the default string comparer, so a header matches only when its exact characters,
 * parentheses included, are listed.
 */
using System.Collections.Generic;
using Editor.Domain.CommEnum;
using Editor.Domain;

namespace Editor.BLL.ImportExport.Import
{
	/// <summary>
	/// Declares no members of its own; all data sits in the static fields of the four nested
	/// classes.
	/// </summary>
	public class ImportUpdateColumn
	{
		/// <summary>
		/// Group and keyword headers here use half-width parentheses, as in "组内关键词数(个)", while
		/// BaiduColumn writes "组内关键词数（个）"; the comparer treats these as different keys.
		/// </summary>
		public class QH360Column
		{
			/// <summary>
			/// "更新时间" (update time) is also a key of IdeaColumn, so that header alone cannot tell
			/// Group from Idea; if tables are tried in turn, the first one checked claims it.
			/// </summary>
			public static Dictionary<string, EDataType> GroupColumn = new Dictionary<string, EDataType>
			{
				{
					"组名称",
					EDataType.Group
				},
				{
					"关键词默认出价",
					EDataType.Group
				},
				{
					"无线端出价",
					EDataType.Group
				},
				{
					"无线端不再展现",
					EDataType.Group
				},
				{
					"组内关键词数(个)",
					EDataType.Group
				},
				{
					"创意属性",
					EDataType.Group
				},
				{
					"创意数(个)",
					EDataType.Group
				},
				{
					"更新时间",
					EDataType.Group
				},
				{
					"防护屏蔽词",
					EDataType.Group
				}
			};
			/// <summary>
			/// "状态" (status) is shared with PlanColumn in this class, the same overlap as "更新时间".
			/// </summary>
			public static Dictionary<string, EDataType> IdeaColumn = new Dictionary<string, EDataType>
			{
				{
					"标题",
					EDataType.Idea
				},
				{
					"描述1",
					EDataType.Idea
				},
				{
					"描述2",
					EDataType.Idea
				},
				{
					"访问URL",
					EDataType.Idea
				},
				{
					"更新时间",
					EDataType.Idea
				},
				{
					"状态",
					EDataType.Idea
				}
			};
			/// <summary>
			/// The collection initializer calls Add, so a repeated header inside any one table
			/// throws when the class is first used, which fails every table of QH360Column, not
			/// just this one.
			/// </summary>
			public static Dictionary<string, EDataType> KeywordColumn = new Dictionary<string, EDataType>
			{
				{
					"关键词",
					EDataType.Keyword
				},
				{
					"匹配模式",
					EDataType.Keyword
				},
				{
					"关键词出价",
					EDataType.Keyword
				},
				{
					"无线出价",
					EDataType.Keyword
				},
				{
					"不再展现无线端",
					EDataType.Keyword
				},
				{
					"出价模式",
					EDataType.Keyword
				},
				{
					"搜索到达UV(个)",
					EDataType.Keyword
				},
				{
					"搜索到访转化(个)",
					EDataType.Keyword
				}
			};
			/// <summary>
			/// Thirteen plan headers; "创建时间" (creation time) appears in no other table of this
			/// class.
			/// </summary>
			public static Dictionary<string, EDataType> PlanColumn = new Dictionary<string, EDataType>
			{
				{
					"计划名称",
					EDataType.Plan
				},
				{
					"创建时间",
					EDataType.Plan
				},
				{
					"状态",
					EDataType.Plan
				},
				{
					"推广时段",
					EDataType.Plan
				},
				{
					"地域定向",
					EDataType.Plan
				},
				{
					"受众定向",
					EDataType.Plan
				},
				{
					"推广类型",
					EDataType.Plan
				},
				{
					"设备类型",
					EDataType.Plan
				},
				{
					"手机折扣",
					EDataType.Plan
				},
				{
					"无线体验升级",
					EDataType.Plan
				},
				{
					"无线站点跳转链接",
					EDataType.Plan
				},
				{
					"创意展现方式",
					EDataType.Plan
				},
				{
					"设备价格系数",
					EDataType.Plan
				}
			};
		}

		public class BaiduColumn
		{
			/// <summary>
			/// Mobile sorting is keyed "排序方式（手机）" here but "排序方式(手机)" in ShenmaColumn, and the
			/// exclusion-period labels differ too, so the two plan tables share only some keys.
			/// </summary>
			public static Dictionary<string, EDataType> PlanColumn = new Dictionary<string, EDataType>
			{
				{
					"推广计划名称",
					EDataType.Plan
				},
				{
					"创意展现方式",
					EDataType.Plan
				},
				{
					"排序方式",
					EDataType.Plan
				},
				{
					"排序方式（手机）",
					EDataType.Plan
				},
				{
					"排除时段（普通时段）",
					EDataType.Plan
				},
				{
					"排除时段（特价/折扣时段）",
					EDataType.Plan
				},
				{
					"推广地域",
					EDataType.Plan
				},
				{
					"访客定向",
					EDataType.Plan
				},
				{
					"创建时间",
					EDataType.Plan
				},
				{
					"状态",
					EDataType.Plan
				},
				{
					"推广类型",
					EDataType.Plan
				},
				{
					"设备价格系数",
					EDataType.Plan
				},
				{
					"日预算",
					EDataType.Plan
				}
			};
			/// <summary>
			/// The group name column is "推广组名", unlike "推广组" in ShenmaColumn and SogouColumn and
			/// "组名称" in QH360Column.
			/// </summary>
			public static Dictionary<string, EDataType> GroupColumn = new Dictionary<string, EDataType>
			{
				{
					"推广组名",
					EDataType.Group
				},
				{
					"关键词默认出价",
					EDataType.Group
				},
				{
					"无线端出价",
					EDataType.Group
				},
				{
					"组内关键词数（个）",
					EDataType.Group
				},
				{
					"创意属性",
					EDataType.Group
				},
				{
					"创意数（个）",
					EDataType.Group
				},
				{
					"更新时间",
					EDataType.Group
				},
				{
					"排除词",
					EDataType.Group
				},
				{
					"排除人群",
					EDataType.Group
				}
			};
			/// <summary>
			/// Nine idea headers, three more than any other IdeaColumn: "显示URL" plus the two mobile
			/// URL columns.
			/// </summary>
			public static Dictionary<string, EDataType> IdeaColumn = new Dictionary<string, EDataType>
			{
				{
					"标题",
					EDataType.Idea
				},
				{
					"描述1",
					EDataType.Idea
				},
				{
					"描述2",
					EDataType.Idea
				},
				{
					"访问URL",
					EDataType.Idea
				},
				{
					"显示URL",
					EDataType.Idea
				},
				{
					"移动访问URL",
					EDataType.Idea
				},
				{
					"移动显示URL",
					EDataType.Idea
				},
				{
					"更新时间",
					EDataType.Idea
				},
				{
					"状态",
					EDataType.Idea
				}
			};
			/// <summary>
			/// Lists both "搜索-咨询量" and "搜索-对话量"; ShenmaColumn keeps only the first and SogouColumn
			/// only the second. "搜索-到达量（IP）" uses full-width parentheses, the others the half-width
			/// form.
			/// </summary>
			public static Dictionary<string, EDataType> KeywordColumn = new Dictionary<string, EDataType>
			{
				{
					"关键词",
					EDataType.Keyword
				},
				{
					"匹配方式",
					EDataType.Keyword
				},
				{
					"关键词出价",
					EDataType.Keyword
				},
				{
					"无线出价",
					EDataType.Keyword
				},
				{
					"展现优先级",
					EDataType.Keyword
				},
				{
					"出价方式",
					EDataType.Keyword
				},
				{
					"搜索-到达量（IP）",
					EDataType.Keyword
				},
				{
					"搜索-咨询量",
					EDataType.Keyword
				},
				{
					"搜索-对话量",
					EDataType.Keyword
				}
			};
		}

		/// <summary>
		/// Headers with parentheses use the half-width form throughout, for example "日预算(元)"
		/// against SogouColumn's "日预算（元）".
		/// </summary>
		public class ShenmaColumn
		{
			public static Dictionary<string, EDataType> PlanColumn = new Dictionary<string, EDataType>
			{
				{
					"推广计划名称",
					EDataType.Plan
				},
				{
					"创意展现方式",
					EDataType.Plan
				},
				{
					"排序方式(电脑)",
					EDataType.Plan
				},
				{
					"排序方式(手机)",
					EDataType.Plan
				},
				{
					"排除时段(普通折扣)",
					EDataType.Plan
				},
				{
					"排除时段(超级折扣)",
					EDataType.Plan
				},
				{
					"推广地域",
					EDataType.Plan
				},
				{
					"访客定向",
					EDataType.Plan
				},
				{
					"创建时间",
					EDataType.Plan
				},
				{
					"状态",
					EDataType.Plan
				},
				{
					"推广类型",
					EDataType.Plan
				},
				{
					"设备价格系数",
					EDataType.Plan
				},
				{
					"日预算(元)",
					EDataType.Plan
				}
			};
			/// <summary>
			/// The creative count is keyed "组内创意数(个)", while the other layouts use a key starting
			/// "创意数".
			/// </summary>
			public static Dictionary<string, EDataType> GroupColumn = new Dictionary<string, EDataType>
			{
				{
					"推广组",
					EDataType.Group
				},
				{
					"关键词默认出价",
					EDataType.Group
				},
				{
					"无线端出价",
					EDataType.Group
				},
				{
					"组内关键词数(个)",
					EDataType.Group
				},
				{
					"创意标签",
					EDataType.Group
				},
				{
					"组内创意数(个)",
					EDataType.Group
				},
				{
					"更新时间",
					EDataType.Group
				},
				{
					"排除词",
					EDataType.Group
				},
				{
					"排除人群",
					EDataType.Group
				}
			};
			/// <summary>
			/// Same six keys as the IdeaColumn of QH360Column and SogouColumn.
			/// </summary>
			public static Dictionary<string, EDataType> IdeaColumn = new Dictionary<string, EDataType>
			{
				{
					"标题",
					EDataType.Idea
				},
				{
					"描述1",
					EDataType.Idea
				},
				{
					"描述2",
					EDataType.Idea
				},
				{
					"访问URL",
					EDataType.Idea
				},
				{
					"更新时间",
					EDataType.Idea
				},
				{
					"状态",
					EDataType.Idea
				}
			};
			/// <summary>
			/// "无线端出价" is also a key of this class's GroupColumn, so that header maps to Group or
			/// Keyword depending on which table is consulted; BaiduColumn and QH360Column avoid the
			/// clash by using "无线出价" for keywords.
			/// </summary>
			public static Dictionary<string, EDataType> KeywordColumn = new Dictionary<string, EDataType>
			{
				{
					"关键词",
					EDataType.Keyword
				},
				{
					"匹配方式",
					EDataType.Keyword
				},
				{
					"关键词出价",
					EDataType.Keyword
				},
				{
					"无线端出价",
					EDataType.Keyword
				},
				{
					"展现优先级",
					EDataType.Keyword
				},
				{
					"出价方式",
					EDataType.Keyword
				},
				{
					"搜索-到达量(IP)",
					EDataType.Keyword
				},
				{
					"搜索-咨询量",
					EDataType.Keyword
				}
			};
		}

		/// <summary>
		/// Plan and group headers use full-width parentheses, yet KeywordColumn uses the half-width
		/// "搜索-到达量(IP)", so each key must be copied exactly as listed.
		/// </summary>
		public class SogouColumn
		{
			public static Dictionary<string, EDataType> PlanColumn = new Dictionary<string, EDataType>
			{
				{
					"推广计划名称",
					EDataType.Plan
				},
				{
					"创意展现方式",
					EDataType.Plan
				},
				{
					"排序方式",
					EDataType.Plan
				},
				{
					"排序方式（手机）",
					EDataType.Plan
				},
				{
					"排除时段（普通折扣）",
					EDataType.Plan
				},
				{
					"排除时段（限时折扣）",
					EDataType.Plan
				},
				{
					"推广地域",
					EDataType.Plan
				},
				{
					"访客定向",
					EDataType.Plan
				},
				{
					"创建时间",
					EDataType.Plan
				},
				{
					"状态",
					EDataType.Plan
				},
				{
					"推广类型",
					EDataType.Plan
				},
				{
					"设备价格系数",
					EDataType.Plan
				},
				{
					"日预算（元）",
					EDataType.Plan
				}
			};
			/// <summary>
			/// Same keys as BaiduColumn.GroupColumn except the name column "推广组" and the tag column
			/// "创意标签" in place of "创意属性".
			/// </summary>
			public static Dictionary<string, EDataType> GroupColumn = new Dictionary<string, EDataType>
			{
				{
					"推广组",
					EDataType.Group
				},
				{
					"关键词默认出价",
					EDataType.Group
				},
				{
					"无线端出价",
					EDataType.Group
				},
				{
					"组内关键词数（个）",
					EDataType.Group
				},
				{
					"创意标签",
					EDataType.Group
				},
				{
					"创意数（个）",
					EDataType.Group
				},
				{
					"更新时间",
					EDataType.Group
				},
				{
					"排除词",
					EDataType.Group
				},
				{
					"排除人群",
					EDataType.Group
				}
			};
			/// <summary>
			/// Identical key set to ShenmaColumn.IdeaColumn, including the "状态" header that
			/// PlanColumn also owns.
			/// </summary>
			public static Dictionary<string, EDataType> IdeaColumn = new Dictionary<string, EDataType>
			{
				{
					"标题",
					EDataType.Idea
				},
				{
					"描述1",
					EDataType.Idea
				},
				{
					"描述2",
					EDataType.Idea
				},
				{
					"访问URL",
					EDataType.Idea
				},
				{
					"更新时间",
					EDataType.Idea
				},
				{
					"状态",
					EDataType.Idea
				}
			};
			/// <summary>
			/// Eight keys; as in ShenmaColumn, "无线端出价" also sits in GroupColumn, and the last
			/// statistic is "搜索-对话量" rather than "搜索-咨询量".
			/// </summary>
			public static Dictionary<string, EDataType> KeywordColumn = new Dictionary<string, EDataType>
			{
				{
					"关键词",
					EDataType.Keyword
				},
				{
					"匹配方式",
					EDataType.Keyword
				},
				{
					"关键词出价",
					EDataType.Keyword
				},
				{
					"无线端出价",
					EDataType.Keyword
				},
				{
					"展现优先级",
					EDataType.Keyword
				},
				{
					"出价方式",
					EDataType.Keyword
				},
				{
					"搜索-到达量(IP)",
					EDataType.Keyword
				},
				{
					"搜索-对话量",
					EDataType.Keyword
				}
			};
		}
	}
}
