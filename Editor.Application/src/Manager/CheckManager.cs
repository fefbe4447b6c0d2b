using Pro.Common;
using Pro.ExControls.Windows;

namespace Editor.Application.Manager
{
    public class CheckManager
    {
        /// <summary>
        /// 高级编辑权限: advanced edits are for paid editions only. Refused, it tells the user
        /// when asked to and returns false. aOwner is the asking window, which may be null.
        /// </summary>
        public static bool Permission_AdvancedEditCount(int aCount, object aOwner, bool aShowMessage)
        {
            if (SignInUser.IsPaid)
            {
                return true;
            }
            if (aShowMessage)
            {
                ShowRefused(aCount);
            }
            return false;
        }

        private static void ShowRefused(int aCount)
        {
            MessageDialog.Show(string.Format("高级编辑是付费功能，当前版本不能修改这{0}条数据。", aCount));
        }
    }
}
