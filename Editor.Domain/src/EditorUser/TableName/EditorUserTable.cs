namespace Editor.Domain.EditorUser.TableName
{
    /// <summary>
    /// 宣告表名稱型別
    /// </summary>
    public class EditorUserTable
    {
        // 主資料庫的唯一記錄
        public const string JW_DBInfo = "JW_DBInfo";

        //系統管理員表
        public const string JW_User = "JW_User";
    }
}
