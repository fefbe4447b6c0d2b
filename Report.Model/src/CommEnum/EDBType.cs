/*
 * Enumerations naming the kind of local store and of download task.
 */
namespace Report.Model.CommEnum
{
    public enum EDBType
    {
        ReportCenter
    }

    public enum ETaskType
    {
        ONLINE
    }
}
