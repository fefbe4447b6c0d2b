using CommonEnums = Editor.Domain.CommEnum;

namespace Editor.BLL.Factory
{
    /// <summary>
    /// 增加
    /// </summary>
    public class TreeFactoryAddModel
    {
        /// 索引
        public long ID;

        /// UUID
        public long UUID;

        /// 节点类型
        public CommonEnums.EDataType ItemType;

        /// 节点名
        public string Name;

        /// 工作流是否性质文件
        /// 用来标示是不是删除文件，空文件（没执行过的），挂起的文件
        public CommonEnums.EPause Pause;

        /// 父节点索引
        public long ParentIndex;
    }
}
