// Stand-in for the maker's common library (Pro.Common): the window helpers its dialogs use.
using System;
using System.Windows;
using System.Windows.Threading;

namespace Pro.ExControls.Windows
{
    /// <summary>
    /// Base of the editor's pop-up dialogs: a plain WPF window.
    /// </summary>
    public class PopupWindow : Window
    {
    }

    public static class MessageDialog
    {
        public static void Show(string aText)
        {
            MessageBox.Show(aText);
        }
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
