using System.Collections.Generic;
using System.Data;
using Pro.PlatformBaidu.Common;
using Pro.PlatformBaidu.Model.LoginModel;
using Report.Model;

namespace Report.Bll
{
    public class BReportFactory
    {
        public static class AccountInfoFactory
        {
            /// <summary>
            /// 账户数据保留天数: how many days of data the platform keeps for the account (0 for an
            /// account it does not list).
            /// </summary>
            public static int GetAccountInfo(long aAccountId)
            {
                DataRow lAccount = PlatformData.FindAccount(aAccountId);
                return lAccount != null ? System.Convert.ToInt32(lAccount["Days"]) : 0;
            }
        }
    }

    public class BLLManager
    {
        public static class AccountManager
        {
            /// <summary>
            /// 检查账户登录状态, asking the platform each time (aForce: no cached answer is kept).
            /// </summary>
            public static CheckLoginResult CheckClientLoginStatus(long aAccountId, bool aForce)
            {
                return PlatformData.CheckLogin(aAccountId);
            }

            /// <summary>
            /// 账户列表: the accounts the platform lists.
            /// </summary>
            public static List<MAccountSelect> GetAccounts()
            {
                List<MAccountSelect> lAccounts = new List<MAccountSelect>();
                foreach (DataRow lRow in PlatformData.GetAccounts().Rows)
                {
                    lAccounts.Add(new MAccountSelect { AccountID = (long)lRow["AccountId"], AccountName = lRow["AccountName"].ToString() });
                }
                return lAccounts;
            }
        }
    }
}
