#region

using Pro.Common.Database;

#endregion

namespace Editor.Domain.EditorUser
{
    ///<summary>
    ///說明：主資料庫的唯一記錄
    ///</summary>
    public class MDBInfo
        : JW_DBInfo
    {
    }
}
