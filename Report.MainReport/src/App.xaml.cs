/*
 * At startup, configures log4net from the app config and points PlatformData and ReportDBManager
 * at folders resolved beside the program from appSettings. It then sets the base report's
 * permission check, and only after that shows the main window.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows;
using Pro.Common;
using Pro.PlatformBaidu.Common;
using Report.Bll.ReportDB;
using Report.MainReport.View.BaseReportControls;
using Report.Model.Config;

namespace Report.MainReport
{
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            log4net.Config.XmlConfigurator.Configure();
            // Both folders are set before any window exists, so no report code can read or save
            // before they are in place.
            PlatformData.DataFolder = Setting("PlatformDataFolder");
            ReportDBManager.DataFolder = Setting("ReportDBFolder");
            // The base report is for paid editions: the signed-in user's edition decides.
            BaseReport.GetPermission = () => new PermissionConfig { IsShowBaseReport = SignInUser.IsPaid };
            base.OnStartup(e);
            new MainWindow().Show();
        }

        private static string Setting(string aName)
        {
            // Path.Combine returns a rooted setting unchanged, so absolute folders are kept. A
            // missing setting is null, and Combine then throws ArgumentNullException.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[aName]);
        }
    }
}
