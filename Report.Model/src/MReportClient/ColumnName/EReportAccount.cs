/*
 * Named string constants for account fields, each valued with its own identifier's text, so code
 * using a constant gets exactly that key string.
 */
namespace Report.Model.MReportClient.ColumnName
{
    public class EReportAccount
    {
        public const string CrmAdwordsID = "CrmAdwordsID"; //客户账户ID,bsqfxinfo
        public const string CompanyName = "CompanyName"; //公司名称。
        
        public const string IsSendSms = "IsSendSms"; //是否短信通知
        public const string EmailTemplate = "EmailTemplate"; //模板样式。
        public const string IsIgnore = "IsIgnore"; //是否忽略。
        /// <summary>
        /// Shares the key text "Status" with nothing else here.
        /// </summary>
        public const string Status = "Status"; //是否启用
        public const string Remark = "Remark"; //备注。
    }
}
