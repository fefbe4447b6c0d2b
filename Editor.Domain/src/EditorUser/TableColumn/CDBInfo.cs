/*
 * Holds string constants whose values equal their own names, Version and LastUpdateTime.
 */
namespace Editor.Domain.EditorUser.TableColumn
{
    public class CDBInfo
    {
        public const string Version = "Version";

        public const string LastUpdateTime = "LastUpdateTime";
    }
}
