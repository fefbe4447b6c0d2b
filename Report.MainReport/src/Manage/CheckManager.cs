using Pro.Common;

namespace Report.MainReport.Manage
{
    public class CheckManager
    {
        /// <summary>
        /// 通用检查: a user is signed in.
        /// </summary>
        public static bool GeneralCheck()
        {
            return SignInUser.IsSignedIn;
        }
    }
}
