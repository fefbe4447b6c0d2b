using Editor.Domain.CommEnum;
using System;
using System.Collections.Generic;

namespace Editor.BLL.ImportExport.Import
{
    /// <summary>
    /// 指定各个搜索引擎下载报告中的列和标准报告中的列之间的对应关系
    /// </summary>
    public class ImportColumnSource
    {
        /// <summary>
        /// 360sem中标准列和下载报告的列之间的对应关系
        /// </summary>
        public static readonly Dictionary<string, ImportColumnItem> QH360Column = new Dictionary<string, ImportColumnItem>
        {
            #region 360
            {"渠道_搜索引擎敏感",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Platform",Title="渠道_搜索引擎*"}},
            {"渠道_汇总渠道敏感",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Platform",Title="渠道_汇总渠道"}},
            {"渠道_账户名敏感",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="渠道_账户名*"}},
            {"渠道_推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="渠道_推广计划名*"}},
            {"渠道_推广计划ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="渠道_推广计划ID*"}},
            {"渠道_推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="渠道_推广单元名*"}},
            {"渠道_关键词",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Words",Title="渠道_关键词*"}},
            {"渠道_关键词STATUS枚举",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="QhWordStatus",Title="渠道_关键词状态"}},
            {"渠道_关键词ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="渠道_关键词ID"}},
            {"渠道_报表日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="渠道_报表日期*"}},
            {"渠道_点击转化数CPS",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="渠道_转化数"}},
        
            #region 关键词指标
            {"渠道_关键词展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="基础数据_展现数"}},
            {"渠道_关键词点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="基础数据_点击数"}},
            {"渠道_关键词花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="基础数据_消耗"}},
            {"渠道_关键词平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="基础数据_平均点击价格"}},
            {"渠道_点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="基础数据_点击率"}},
            {"渠道_平均排位",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Rank",Title="基础数据_平均排位"}},
            #endregion

            #region 推广计划指标
            {"渠道_推广计划展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="效果数据_展现数"}},
            {"渠道_推广计划点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="效果数据_点击数"}},
            {"渠道_推广计划花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="效果数据_消耗"}},
            {"渠道_推广计划平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="效果数据_平均点击价格"}},
            {"渠道_推广计划点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="效果数据_点击率"}},

            #endregion

            #region 推广单元指标
            {"渠道_推广单元展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="效果数据_展现数"}},
            {"渠道_推广单元点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="效果数据_点击数"}},
            {"渠道_推广单元花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="效果数据_消耗"}},
            {"渠道_推广单元平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="效果数据_平均点击价格"}},
            {"渠道_推广单元点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="效果数据_点击率"}},
            #endregion
            #endregion
        };

        /// <summary>
        /// 【百度】
        /// </summary>
        public static readonly Dictionary<string, ImportColumnItem> BaiduColumn = new Dictionary<string, ImportColumnItem>
        {
            #region 百度
            #region 账户维度
            {"账户单元推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="账户-推广计划"}},
            {"账户单元推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="账户-推广单元"}},
            {"账户单元关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="账户-关键词"}},
            {"账户单元创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="账户-创意ID"}},
            {"账户单元账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="账户-账户名"}},
            {"账户单元推广计划ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="账户-推广计划ID"}},
            {"账户单元推广单元ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="账户-推广单元ID"}},
            {"账户单元关键词ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="账户-关键词ID"}},
            {"账户单元日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="账户-日期"}},

            {"账户单元关键词计算机PC端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="账户-关键词计算机(PC端)"}},
            {"账户单元关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="账户-关键词移动"}},

            #region 账户指标
            {"账户单元推广计划展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="账户-展现"}},
            {"账户单元推广计划点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="账户-点击"}},
            {"账户单元推广计划花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="账户-消费"}},
            {"账户单元推广计划点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="账户-推广计划点击率"}},
            {"账户单元转化数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="账户-转化"}},
            {"账户单元点击平均转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="账户-点击平均转化成本"}},
            {"账户单元转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="账户-转化率"}},
            #endregion
            #endregion

            #region 推广计划维度
            {"推广计划单元推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="推广计划-推广计划"}},
            {"推广计划单元推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="推广计划-推广单元"}},
            {"推广计划单元关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="推广计划-关键词"}},
            {"推广计划单元创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="推广计划-创意ID"}},
            {"推广计划单元账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="推广计划-账户名"}},
            {"推广计划单元推广计划ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="推广计划-推广计划ID"}},
            {"推广计划单元推广单元ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="推广计划-推广单元ID"}},
            {"推广计划单元关键词ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="推广计划-关键词ID"}},
            {"推广计划单元日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="推广计划-日期"}},

            {"推广计划单元关键词计算机 PC 端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="推广计划-关键词计算机(PC端)"}},
            {"推广计划单元关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="推广计划-关键词移动"}},

            #region 推广计划指标
            {"推广计划单元推广计划展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="推广计划-展现"}},
            {"推广计划单元推广计划点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="推广计划-点击"}},
            {"推广计划单元推广计划花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="推广计划-消费"}},
            {"推广计划单元推广计划点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="推广计划-推广计划点击率"}},
            #endregion
            #endregion

            #region 推广单元维度
            {"推广单元推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="推广单元-推广计划"}},
            {"推广单元推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="推广单元-推广单元"}},
            {"推广单元关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="推广单元-关键词"}},
            {"推广单元创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="推广单元-创意ID"}},
            {"推广单元账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="推广单元-账户名"}},
            {"推广单元推广计划ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="推广单元-推广计划ID"}},
            {"推广单元推广单元ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="推广单元-推广单元ID"}},
            {"推广单元关键词ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="推广单元-关键词ID"}},
            {"推广单元日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="推广单元-日期"}},

            {"推广单元关键词计算机 PC 端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="推广单元-关键词计算机(PC端)"}},
            {"推广单元关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="推广单元-关键词移动"}},

            #region 推广单元指标
            {"推广单元推广计划展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="推广单元-展现"}},
            {"推广单元推广计划点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="推广单元-点击"}},
            {"推广单元推广计划花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="推广单元-消费"}},
            {"推广单元推广计划点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="推广单元-推广计划点击率"}},
            #endregion
            #endregion

            #region 关键词维度
            {"关键词单元推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="关键词-推广计划"}},
            {"关键词单元推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="关键词-推广单元"}},
            {"关键词单元关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="关键词-关键词"}},
            {"关键词单元创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="关键词-创意ID"}},
            {"关键词单元账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="关键词-账户名"}},
            {"关键词单元推广计划ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="关键词-推广计划ID"}},
            {"关键词单元推广单元ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="关键词-推广单元ID"}},
            {"关键词单元关键词ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="关键词-关键词ID"}},
            {"关键词单元日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="关键词-日期"}},

            {"关键词单元关键词计算机 PC 端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="关键词-关键词计算机(PC端)"}},
            {"关键词单元关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="关键词-关键词移动"}},

            #region 关键词指标
            {"关键词单元推广计划展现数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="关键词-展现"}},
            {"关键词单元推广计划点击数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="关键词-点击"}},
            {"关键词单元推广计划花费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="关键词-消费"}},
            {"关键词单元推广计划点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="关键词-推广计划点击率"}},
            #endregion
            #endregion
            #endregion
        };

        /// <summary>
        /// 【神马】
        /// </summary>
        public static readonly Dictionary<string, ImportColumnItem> ShenmaColumn = new Dictionary<string, ImportColumnItem>
        {
            #region 神马

            #region 账户单元
            {"账户推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="账户-推广计划"}},
            {"账户推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="账户-推广组"}},
            {"账户关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="账户-关键词-关键词名称"}},
            {"账户创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="账户-创意ID"}},
            {"账户账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="账户-账户名"}},
            {"账户推广计划原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="账户-推广计划ID"}},
            {"账户推广组原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="账户-推广组ID"}},
            {"账户关键词原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="账户-关键词-关键词ID"}},
            {"账户日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="账户-日期"}},

            {"账户关键词计算机PC端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="账户-关键词-关键词计算机（PC端）"}},
            {"账户关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="账户-关键词-关键词移动"}},

            #region 账户维度指标
            {"账户展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="账户-展现量"}},
            {"账户下载数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="账户-下载数"}},
            {"账户消耗",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="账户-消耗"}},
            {"账户下载率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="账户-下载率"}},
            {"账户转化数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="账户-转化数"}},
            {"账户转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="账户-转化成本"}},
            {"账户转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="账户-转化率"}},
            #endregion
            #endregion

            #region 推广计划单元
            {"推广计划推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="推广计划-推广计划"}},
            {"推广计划推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="推广计划-推广组"}},
            {"推广计划关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="推广计划-关键词-关键词名称"}},
            {"推广计划创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="推广计划-创意ID"}},
            {"推广计划账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="推广计划-账户名"}},
            {"推广计划推广计划原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="推广计划-推广计划ID"}},
            {"推广计划推广组原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="推广计划-推广组ID"}},
            {"推广计划关键词原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="推广计划-关键词-关键词ID"}},
            {"推广计划日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="推广计划-日期"}},

            {"推广计划关键词计算机 PC 端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="推广计划-关键词-关键词计算机（PC端）"}},
            {"推广计划关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="推广计划-关键词-关键词移动"}},

            #region 推广计划维度指标
            {"推广计划展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="推广计划-展现量"}},
            {"推广计划下载数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="推广计划-下载数"}},
            {"推广计划消耗",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="推广计划-消耗"}},
            {"推广计划下载率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="推广计划-下载率"}},
            #endregion
            #endregion

            #region 推广组单元
            {"推广组推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="推广组-推广计划"}},
            {"推广组推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="推广组-推广组"}},
            {"推广组关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="推广组-关键词-关键词名称"}},
            {"推广组创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="推广组-创意ID"}},
            {"推广组账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="推广组-账户名"}},
            {"推广组推广计划原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="推广组-推广计划ID"}},
            {"推广组推广组原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="推广组-推广组ID"}},
            {"推广组关键词原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="推广组-关键词-关键词ID"}},
            {"推广组日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="推广组-日期"}},

            {"推广组关键词计算机 PC 端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="推广组-关键词-关键词计算机（PC端）"}},
            {"推广组关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="推广组-关键词-关键词移动"}},

            #region 推广组维度指标
            {"推广组展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="推广组-展现量"}},
            {"推广组下载数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="推广组-下载数"}},
            {"推广组消耗",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="推广组-消耗"}},
            {"推广组下载率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="推广组-下载率"}},
            #endregion
            #endregion

            #region 关键词单元
            {"关键词推广计划名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="关键词-推广计划"}},
            {"关键词推广单元名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="关键词-推广组"}},
            {"关键词关键词名",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="关键词-关键词-关键词名称"}},
            {"关键词创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="关键词-创意ID"}},
            {"关键词账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="关键词-账户名"}},
            {"关键词推广计划原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="关键词-推广计划ID"}},
            {"关键词推广组原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="关键词-推广组ID"}},
            {"关键词关键词原始ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="关键词-关键词-关键词ID"}},
            {"关键词日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="关键词-日期"}},

            {"关键词关键词计算机PC端",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/ComputerPc",Title="关键词-关键词-关键词计算机（PC端）"}},
            {"关键词关键词移动",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Device/Mobile",Title="关键词-关键词-关键词移动"}},

            #region 关键词维度指标
            {"关键词展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="关键词-展现量"}},
            {"关键词下载数",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="关键词-下载数"}},
            {"关键词消耗",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="关键词-消耗"}},
            {"关键词下载率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="关键词-下载率"}},
            #endregion
            #endregion
            #endregion
        };


        /// <summary>
        /// 【搜狗】
        /// </summary>
        public static readonly Dictionary<string, ImportColumnItem> SogouColumn = new Dictionary<string, ImportColumnItem>
        {
            #region 搜狗
            {"客户账户ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="User",Title="客户-账户名"}},
            {"推广计划ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="AccountSourceId",Title="推广计划-推广计划ID"}},
            {"计划名称",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Account",Title="推广计划-计划名称"}},
            {"推广组ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="GroupSourceId",Title="推广组-推广组ID"}},
            {"推广组名称",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Group",Title="推广组-推广组名称"}},
            {"关键词ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="WordSourceId",Title="关键词-关键词ID"}},
            {"关键词",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.String,Column="Word",Title="关键词-关键词"}},
            {"创意ID",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="AdIdea",Title="创意-创意ID"}},
            {"日期",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.DateTime,Column="Date",Title="日期"}},

            #region 客户指标
            {"账户展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="客户-账户展现量"}},
            {"账户点击量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="客户-账户点击量"}},
            {"账户点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="客户-账户点击率"}},
            {"账户消费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="客户-账户消费"}},
            {"账户平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="客户-账户平均点击价格"}},
            {"账户转化量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="客户-账户转化量"}},
            {"账户转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="客户-账户转化率"}},
            {"账户点击平均转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="客户-账户点击平均转化成本"}},
            #endregion

            #region 推广计划指标
            {"推广计划展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="账户-推广计划展现量"}},
            {"推广计划点击量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="账户-推广计划点击量"}},
            {"推广计划点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="账户-推广计划点击率"}},
            {"推广计划消费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="账户-推广计划消费"}},
            {"推广计划平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="账户-推广计划平均点击价格"}},
            {"推广计划转化量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="账户-推广计划转化量"}},
            {"推广计划转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="账户-推广计划转化率"}},
            {"推广计划点击平均转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="账户-推广计划点击平均转化成本"}},
            #endregion

            #region 推广组指标单元
            {"推广组展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="推广组-推广组展现量"}},
            {"推广组点击量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="推广组-推广组点击量"}},
            {"推广组点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="推广组-推广组点击率"}},
            {"推广组消费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="推广组-推广组消费"}},
            {"推广组平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="推广组-推广组平均点击价格"}},
            {"推广组转化量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="推广组-推广组转化量"}},
            {"推广组转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="推广组-推广组转化率"}},
            {"推广组点击平均转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="推广组-推广组点击平均转化成本"}},
            #endregion

            #region 关键词指标
            {"关键词展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="关键词-关键词展现量"}},
            {"关键词点击量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="关键词-关键词点击量"}},
            {"关键词点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="关键词-关键词点击率"}},
            {"关键词消费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="关键词-关键词消费"}},
            {"关键词平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="关键词-关键词平均点击价格"}},
            {"关键词转化量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="关键词-关键词转化量"}},
            {"关键词转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="关键词-关键词转化率"}},
            {"关键词点击平均转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="关键词-关键词点击平均转化成本"}},
            #endregion

            #region 创意指标
            {"创意展现量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Show",Title="关键词-关键词展现量"}},
            {"创意点击量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Long,Column="Click",Title="关键词-关键词点击量"}},
            {"创意点击率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Ctr",Title="关键词-关键词点击率"}},
            {"创意消费",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cost",Title="关键词-关键词消费"}},
            {"创意平均点击价格",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acp",Title="关键词-关键词平均点击价格"}},
            {"创意转化量",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Conversion",Title="关键词-关键词转化量"}},
            {"创意转化率",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Cvr",Title="关键词-关键词转化率"}},
            {"创意点击平均转化成本",new ImportColumnItem{DataType=Editor.Domain.CommEnum.EDataType.Double,Column="Acpt",Title="关键词-关键词点击平均转化成本"}},
            #endregion

            #endregion
        };
    }
}
