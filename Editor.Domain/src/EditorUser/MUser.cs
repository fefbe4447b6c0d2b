/*
 * Derives an editor-domain user class from JW_User without adding any members.
 */
#region

using Pro.Common.Database;

#endregion

namespace Editor.Domain.EditorUser
{
    public class MUser
        : JW_User
    {
    }
}
