namespace Report.Model.Config
{
    /// <summary>
    /// 当前登录账户的权限
    /// </summary>
    public class PermissionConfig
    {
        public bool IsShowBaseReport;
    }

    /// <summary>
    /// 受限的报表文件类型
    /// </summary>
    public enum FileExtension
    {
        BaseReport
    }
}
