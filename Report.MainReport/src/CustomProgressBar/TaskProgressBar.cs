using System;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using Report.Bll;

namespace Report.MainReport.CustomProgressBar
{
    /// <summary>
    /// 任务进度: a modal window that runs the task on a worker thread once it shows, offers
    /// Cancel, and closes when the task completes.
    /// </summary>
    public class TaskProgressBar : Window
    {
        private readonly TaskCommand _Task;
        private object[] _Args;
        private bool _Closed;

        public TaskProgressBar(TaskCommand aTask)
        {
            _Task = aTask;
            Title = aTask.Title;
            Width = 320;
            SizeToContent = SizeToContent.Height;
            ResizeMode = ResizeMode.NoResize;
            Owner = Application.Current.MainWindow;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            Button lCancel = new Button { Content = "取消", Width = 80, Margin = new Thickness(0, 12, 0, 0), HorizontalAlignment = HorizontalAlignment.Right };
            lCancel.Click += (s, e) =>
            {
                _Task.IsCancel = true;
                lCancel.IsEnabled = false;
            };
            Content = new StackPanel { Margin = new Thickness(16), Children = { new ProgressBar { IsIndeterminate = true, Height = 16 }, lCancel } };
            Closed += (s, e) => _Closed = true;
            // Complete is raised on the worker thread, and may come after the user closed the window.
            _Task.CompleteEvent += (t, r, m, d) => Dispatcher.BeginInvoke(new Action(() =>
            {
                if (!_Closed) Close();
            }));
            ContentRendered += (s, e) => new Thread(() => _Task.Run(_Args)) { IsBackground = true }.Start();
        }

        /// <summary>
        /// Runs the task with these arguments and returns when it completes.
        /// </summary>
        public bool? ShowDialog(params object[] aArgs)
        {
            _Args = aArgs;
            return base.ShowDialog();
        }
    }
}
