/*
 * Lists user column names as string constants, each value matching its identifier.
 */
namespace Editor.Domain.EditorUser.TableColumn
{
    /// <summary>
    /// 這是與系统管理員表結構關聯中介類別
    /// </summary>
    public class CUser
    {
        /// <summary>
        /// Const values are compiled into each caller, so a changed value takes effect there only
        /// after that caller is rebuilt.
        /// </summary>
        public const string ID = "ID";

        public const string AccountName = "AccountName";

        /// <summary>
        /// 管理員名稱
        /// </summary>
        public const string LoginName = "LoginName";

        /// <summary>
        ///密碼 
        /// </summary>
        public const string LoginPassword = "LoginPassword";

        public const string AgentName = "AgentName";

        public const string AccessToken = "AccessToken";

        public const string RefreshToken = "RefreshToken";

        public const string LastUpdateTime = "LastUpdateTime";
    }
}
