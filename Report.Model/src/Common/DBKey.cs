using System;
using System.Windows;
using System.Windows.Threading;
using Report.Model.CommEnum;

namespace Report.Model.Common
{
    /// <summary>
    /// Names one account's local store: the kind of store and the account id.
    /// </summary>
    public class DBKey
    {
        public EDBType DBType;
        public string Key;
    }

    public static class InvokeHelper
    {
        /// <summary>
        /// Runs the action on aTarget's dispatcher (the application's when aTarget is null),
        /// directly when already on that thread, and waits for it.
        /// </summary>
        public static void Invoke(DispatcherObject aTarget, Action aAction, DispatcherPriority aPriority)
        {
            Dispatcher lDispatcher = aTarget != null ? aTarget.Dispatcher : Application.Current.Dispatcher;
            if (lDispatcher.CheckAccess())
            {
                aAction();
            }
            else
            {
                lDispatcher.Invoke(aAction, aPriority);
            }
        }
    }
}
