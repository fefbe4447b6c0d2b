// Stand-in for the maker's common library (Pro.Common): tools, the signed-in user and the
// user database records.
using System;

namespace Pro.Common
{
    public static class MyTools
    {
        public static string NewGuid()
        {
            return Guid.NewGuid().ToString("N");
        }
    }

    /// <summary>
    /// Stand-in for the maker's sign-in service: the user of this machine is signed in on an
    /// unpaid edition. Nothing in the program makes it paid; only a test's own call does.
    /// </summary>
    public static class SignInUser
    {
        public static readonly string UserName = Environment.UserName;

        public static bool IsSignedIn
        {
            get { return !string.IsNullOrEmpty(UserName); }
        }

        public static bool IsPaid { get; private set; }

        internal static void SetPaid(bool aPaid)
        {
            IsPaid = aPaid;
        }
    }
}

namespace Pro.Common.Database
{
    public class JW_DBInfo
    {
    }

    public class JW_User
    {
    }
}
