/*
 * Plain field-only holders, each pairing a tree node index with one new value: either a name or a
 * pause state.
 */
using System;
using CommonEnums = Editor.Domain.CommEnum;

namespace Editor.BLL.Factory
{
    public class TreeUpdateNameModel
    {
        /// 索引
        public long Index;

        /// 名称
        public string Name;
    }

    public class TreeUpdatePauseModel
    {
        /// 索引
        public long Index;

        /// 工作流是否性质文件
        /// 用来标示是不是删除文件，空文件（没执行过的），挂起的文件
        public CommonEnums.EPause Pause;
    }
}
