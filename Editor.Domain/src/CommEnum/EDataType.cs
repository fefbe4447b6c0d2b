namespace Editor.Domain.CommEnum
{
    /// <summary>
    /// 数据类型: the value type of an imported column (String, Long, Double, DateTime) and the
    /// level a header belongs to (Plan, Group, Keyword, Idea).
    /// </summary>
    public enum EDataType
    {
        String,
        Long,
        Double,
        DateTime,
        Plan,
        Group,
        Keyword,
        Idea
    }

    /// <summary>
    /// 节点状态: none of the marks, 删除文件, 空文件（没执行过的）, 挂起的文件.
    /// </summary>
    public enum EPause
    {
        None,
        Delete,
        Empty,
        Suspend
    }
}
