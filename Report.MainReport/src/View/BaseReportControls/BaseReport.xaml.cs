/*
 * A WPF user control lets a user pick an account, a report level, a device, a report kind, a date
 * range and a sum or single-day mode, then fetches a base report and shows it in one of several
 * panels. The constructor builds one helper per panel. The radio button click handlers keep the
 * report-type and device groups in a consistent visible and checked state. The Create click checks
 * permission and login, copies the checked radio buttons into private fields, and shows the
 * matching panel. It then sends a filter built from those fields to
 * ReportCommand.DownLoadBaseReport, whose callback routes the filter to the right helper's
 * LoadDataByFilter, while Export reuses the same fields for the helper's Export.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Pro.PlatformBaidu.Common;
using Pro.PlatformBaidu.Model.LoginModel;
using Report.Bll;
using Report.ExControls.Windows;
using Report.MainReport.Command;
using Report.MainReport.Controls;
using Report.MainReport.Helper;
using Report.MainReport.Log;
using Report.MainReport.Manage;
using Report.Model;
using Report.Model.Common;
using Report.Model.Config;

namespace Report.MainReport.View.BaseReportControls
{

    public partial class BaseReport : UserControl
    {
        #region Private Fields
        /// <summary>
        /// Written from _account on each successful Create click.
        /// </summary>
        private long _accountId;

        /// <summary>
        /// Device chosen on the last Create click; ChoseDevice leaves it unchanged when no visible
        /// checked device button maps to a value, so the default or the previous choice carries
        /// over.
        /// </summary>
        private DeviceType _deviceType = DeviceType.BaiduPC;

        private BaseReportLevel _reportLevel = BaseReportLevel.Account;

        /// <summary>
        /// Sum-versus-single-day flag, true for SingleDays and false for SumDays; it keeps its
        /// previous value when no visible button in IsSingleDay is checked.
        /// </summary>
        private bool _isDay = false;

        /// <summary>
        /// Report kind read by ChoseReportMold; ShowPanel, GetReportFilter and, through the filter,
        /// callback and Export all branch on it, so it must be set before those run.
        /// </summary>
        private ReportMold _reportMold = ReportMold.Data;

        /// <summary>
        /// 提取日志使用
        /// </summary>
        private MAccountSelect _account;

        /// <summary>
        /// Each Center*Helper below wraps the panel passed to it in Load; callback,
        /// Button_Export_Click and AccountChanged pick one of them by report level, report kind or
        /// panel name.
        /// </summary>
        private CenterAccountHelper _accountHelper;

        private CenterRegionHelper _regionHelper;

        private CenterCityHelper _cityHelper;

        private CenterInvalidateHelper _invalidateHelper;

        private CenterPlanHelper _planHelper;

        private CenterGroupHelper _groupHelper;

        private CenterCreativeHelper _creativeHelper;

        private CenterKeywordHelper _keywordHelper;

        private CenterQuerywordHelper _querywordHelper;

        #endregion

        #region Load
        /// <summary>
        /// InitializeComponent has to run first, because Load and the SelectionChanged subscription
        /// use named elements created from the XAML.
        /// </summary>
        public BaseReport()
        {
            InitializeComponent();
            Load();
            // Passes the selected account's AccountID, or 0 when the selection is cleared, so the
            // visible report panel is emptied whenever the account changes.
            brAccountList.SelectionChanged += (sender, e) => AccountChanged(brAccountList.SelectedItem == null ? 0 : brAccountList.SelectedItem.AccountID);
        }

        /// <summary>
        /// 初始化
        /// </summary>
        private void Load()
        {
            HotkeyManager.LoadConfig("");
            //报表账户账户选择
            _accountHelper = new CenterAccountHelper(AccountPanel);
            //地域账户选择
            _regionHelper = new CenterRegionHelper(RegionPanel);
            //城市账户选择
            _cityHelper = new CenterCityHelper(CityPanel);
            //无效流量账户选择
            _invalidateHelper = new CenterInvalidateHelper(InvalidPanel);
            //计划账户选择
            _planHelper = new CenterPlanHelper(PlanPanel);
            //单元账户选择
            _groupHelper = new CenterGroupHelper(GroupPanel);
            //创意账户选择
            _creativeHelper = new CenterCreativeHelper(CreativePanel);
            //关键词账户选择
            _keywordHelper = new CenterKeywordHelper(KeywordPanel);
            //搜索词 账户选择
            _querywordHelper = new CenterQuerywordHelper(QuerywordPanel);
            
            // The default range runs from seven days back to yesterday, both measured from the
            // current moment, and EndDate is set to now.
            this.baseReport_Date.SelectedStartDate = DateTime.Now.AddDays(-7);
            this.baseReport_Date.SelectedEndDate = DateTime.Now.AddDays(-1);
            this.baseReport_Date.EndDate = DateTime.Now;
        }
        #endregion

        #region EventHandle
        #region Button event

        /// <summary>
        /// 获取当前登录账户权限
        /// </summary>
        public static Func<PermissionConfig> GetPermission;
        /// <summary>
        /// Each level button resets the report-type and device groups so that a hidden option can't
        /// stay checked from the previous level.
        /// </summary>
        private void TopChose_Click(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton rb = sender as RadioButton;
                // Account and plan levels call ShowTopChose. Group, creative and keyword call
                // ChoseDaysBetween. Search term calls ChoseClickPoint.
                switch (rb.Name)
                {
                    case "AccountLevel":
                        ShowTopChose();
                        break;
                    case "PlanLevel":
                        ShowTopChose();
                        break;
                    case "GroupLevel":
                        ChoseDaysBetween();
                        break;
                    case "CreativeLevel":
                        ChoseDaysBetween();
                        break;
                    case "KeyWordLevel":
                        ChoseDaysBetween();
                        break;
                    case "QueryWordLevel":
                        ChoseClickPoint();
                        break;
                }
            }
        }

        /// <summary>
        /// 报表类型点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportType_Cilck(object sender, RoutedEventArgs e)
        {
            if (sender is RadioButton)
            {
                RadioButton rb = sender as RadioButton;

                // Choosing the district report reveals the province/city sub-group and checks its
                // first radio button, so ChoseReportMold always finds one of Province or City
                // checked; the early return skips the reset below.
                if (rb.Name.Equals("DistrictReport") && rb.IsChecked == true)
                {
                    this.ProvinceAndCity.Visibility = Visibility.Visible;
                    List<RadioButton> LstRb = new List<RadioButton>();
                    foreach (var item in this.ProvinceAndCity.Children)
                    {
                        if (item is RadioButton)
                        {
                            var rb1 = (item as RadioButton);
                            LstRb.Add(rb1);
                        }
                    }
                    LstRb[0].IsChecked = true;
                    return;
                }
                // Any other report type hides the province/city sub-group and unchecks all its
                // buttons, so a stale province or city choice can't steer ChoseReportMold later.
                this.ProvinceAndCity.Visibility = Visibility.Collapsed;
                foreach (var child in this.ProvinceAndCity.Children)
                {
                    if (child is RadioButton)
                    {
                        (child as RadioButton).IsChecked = false;
                    }
                }
            }
        }

        /// <summary>
        /// 指标筛选 点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void InvalidFilter_CilckEvent(object sender, RoutedEventArgs e)
        {
            // The filter buttons only reshape the report-type group at the search-term level; at
            // other levels the click is ignored.
            if (QueryWordLevel.IsChecked == false)
                return;
            if (sender is RadioButton)
            {
                RadioButton rb = sender as RadioButton;
                // Filtering before clicks hides the district report, and filtering clicks hides
                // the data report; IsShowChild then checks the first report type still visible.
                switch (rb.Name)
                {
                    case "CilcksBeforFilter":
                        List<string> beforNames = new List<string>();
                        beforNames.Add("DistrictReport");
                        IsShowChild(beforNames);
                        break;
                    case "FilterClicks":
                        List<string> clicksNames = new List<string>();
                        clicksNames.Add("DataReport");
                        IsShowChild(clicksNames);
                        break;
                }
            }
        }

        /// <summary>
        /// 显示指定报表类型
        /// </summary>
        private void ShowTopChose()
        {
            //默认设置指标筛选都为空
            List<string> names = new List<string>();
            // An empty list makes every report type visible and checks the first one in XAML
            // order.
            IsShowChild(names);
            names.Clear();

            // An empty list shows all device buttons and checks the first, which resets any
            // earlier device choice.
            IsShowChild2(names);
            
            ShowIsSingleDay(true);
        }
       

        /// <summary>
        /// 显示指定报表类型
        /// </summary>
        private void ChoseDaysBetween()
        {
            // Hides the IDataReport button and checks the first other report type, then restores
            // every device option and the sum/single-day group.
            List<string> clicksNames = new List<string>();
            clicksNames.Add("IDataReport");
            IsShowChild(clicksNames);
            clicksNames.Clear();

            IsShowChild2(clicksNames);
           
            ShowIsSingleDay(true);
        }
        /// <summary>
        /// Same sequence as ChoseDaysBetween: hide IDataReport, check the first remaining report
        /// type, show all devices and the sum/single-day group.
        /// </summary>
        private void ChoseClickPoint()
        {
            List<string> clicksNames = new List<string>();
            clicksNames.Add("IDataReport");
            IsShowChild(clicksNames);
            clicksNames.Clear();

            IsShowChild2(clicksNames);
           
            ShowIsSingleDay(true);
        }
        /// <summary>
        /// 封装显示报表方法
        /// </summary>
        /// <param name="aNames"></param>
        private void IsShowChild(List<string> aNames)
        {
            // First makes every report type visible and unchecked, then collapses those named in
            // aNames and collects the rest; any exception in the process is logged, not thrown.
            if (ReportType != null)
            {
                try
                {
                    List<RadioButton> lstRb = new List<RadioButton>();
                    foreach (var child in ReportType.Children)
                    {
                        if (child is RadioButton)
                        {
                            RadioButton rb = child as RadioButton;
                            rb.Visibility = Visibility.Visible;
                            rb.IsChecked = false;
                            if (aNames != null || aNames.Count > 0)
                            {
                                if (aNames.Contains(rb.Name))
                                {
                                    rb.Visibility = Visibility.Collapsed;
                                    continue;
                                }
                                lstRb.Add(rb);
                            }
                        }
                    }
                    // Checks the first collected button; with aNames = ["DataReport"], DataReport
                    // is collapsed and the first other button in XAML order ends up checked.
                    if (lstRb.Count > 0)
                        lstRb[0].IsChecked = true;
                    // When DistrictReport has just been hidden, its province/city sub-group is
                    // hidden and cleared too, so ChoseReportMold cannot read a leftover Province
                    // or City choice.
                    foreach (RadioButton rb in ReportType.Children)
                    {
                        if(rb.Name.Equals("DistrictReport") && rb.Visibility == Visibility.Collapsed)
                        {
                            ProvinceAndCity.Visibility = Visibility.Collapsed;
                            foreach(var i in ProvinceAndCity.Children)
                            {
                                if(i is RadioButton)
                                {
                                    (i as RadioButton).IsChecked = false;
                                }
                            }
                            break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    ReportLog.Report.Print.Error("IsShowChild Error:", ex);
                }
            }
        }

        /// <summary>
        /// 显示指定设备
        /// </summary>
        /// <param name="aNames"></param>
        private void IsShowChild2(List<string> aNames)
        {
            // Works like IsShowChild on the AllEquipments group: every device button is made
            // visible and unchecked, those named in aNames are collapsed, and the first one
            // collected is checked.
            List<RadioButton> lstRb = new List<RadioButton>();
            if (AllEquipments == null) return;
            foreach (var child in AllEquipments.Children)
            {
                if (child is RadioButton)
                {
                    RadioButton rb = child as RadioButton;
                    rb.Visibility = Visibility.Visible;
                    rb.IsChecked = false;
                        if (aNames != null || aNames.Count > 0)
                    {
                        if (aNames.Contains(rb.Name))
                        {
                            rb.Visibility = Visibility.Collapsed;
                            continue;
                        }
                        else
                        {
                            lstRb.Add(rb);
                        }
                    }
                    if (rb.Visibility == Visibility.Visible)
                        lstRb.Add(rb);
                }
            }

            // Only the first collected device ends up checked, which is what ChoseDevice reads on
            // the next Create click.
            if (lstRb.Count > 0)
                lstRb[0].IsChecked = true;
        }


        /// <summary>
        /// 显示总计／单日选项
        /// </summary>
        /// <param name="aShow">true:显示、false：隐藏</param>
        private void ShowIsSingleDay(bool aShow)
        {
            // Both the sum/single-day group and the summing-method group are shown or hidden
            // together.
            if (aShow)
            {
                this.IsSingleDay.Visibility = Visibility.Visible;
                this.SumMethod.Visibility = Visibility.Visible;
                return;
            }
            this.IsSingleDay.Visibility = Visibility.Collapsed;
            this.SumMethod.Visibility = Visibility.Collapsed;
        }

        #endregion

        #region Export

        /// <summary>
        /// 生成基础报表
        /// </summary>
        private void CreateReport_Click(object sender, RoutedEventArgs e)
        {
            //权限判断
            PermissionConfig permission = GetPermission.Invoke();
            // A null permission lets the report go ahead. An explicit permission without
            // IsShowBaseReport instead runs GeneralCheck and, if that passes, opens a non-modal
            // limit window centred on the main window, and no report is made.
            if (permission != null && !permission.IsShowBaseReport)
            {
                if (!CheckManager.GeneralCheck())
                    return;
                Window limitWindow = new Controls.FileTypeLimit(FileExtension.BaseReport)
                {
                    TextBlock_Desc = { Text = "基础报表" },
                    Owner = Application.Current.MainWindow,
                    WindowStartupLocation = WindowStartupLocation.CenterOwner
                };
                limitWindow.Show();
                return;
            }

            // Without a selected account nothing happens, and _account keeps the account from the
            // last successful click.
            if (brAccountList.SelectedItem != null)
            {
                var model = brAccountList.SelectedItem;

                // The login check runs before any UI state is read. Only a 成功 or 客户端没有授权 result
                // lets the click go on; any other result ends it silently.
                CheckLoginResult checkLoginResult = BLLManager.AccountManager.CheckClientLoginStatus(model.AccountID, true);

                if (checkLoginResult.ResultType != LoginResultType.成功 && checkLoginResult.ResultType != LoginResultType.客户端没有授权)
                {
                    return;
                }

                // _account is replaced only after the login check passes, so GetReportFilter and
                // Export always use an account that passed it.
                _account = model;
            }
            else
            {
                return;
            }



            _accountId = _account.AccountID;

            // The reads below must all run before ShowPanel and GetReportFilter, which use only
            // the fields they set. Each read keeps the field's previous value when no visible
            // checked button matches.
            ChoseDevice();

            ChoseReportLevel();


            //查询是否单日
            foreach (var item in IsSingleDay.Children)
            {
                // Only a visible and checked button counts; an unknown name is logged, and _isDay
                // keeps its previous value.
                if (item is RadioButton)
                {
                    var rb = item as RadioButton;
                    if (rb.Visibility == Visibility.Visible && rb.IsChecked == true)
                    {
                        switch (rb.Name)
                        {
                            case "SumDays":
                                _isDay = false;
                                break;
                            case "SingleDays":
                                _isDay = true;
                                break;
                            default:
                                ReportLog.Report.Print.Error("错误参数:当前选定参数没有对应的值。");
                                break;
                        }
                    }
                }
            }


            // ChoseReportMold uses the ProvinceAndCity sub-group to pick between Region and City
            // when the district report is chosen.
            ChoseReportMold();

            // The panel is switched before the download starts, so the matching panel is already
            // visible when callback loads data into it.
            ShowPanel();

            // GetReportFilter takes a snapshot of the fields just set. The callback later reads
            // that filter back from aTask.Params[0], not from the fields, so a later click does
            // not change how an earlier result is routed.
            ReportCommand.DownLoadBaseReport(GetReportFilter(), callback);
        }

        /// <summary>
        /// 切换账户时清空当前显示的报表
        /// </summary>
        /// <param name="aAccountId"></param>
        private void AccountChanged(long aAccountId)
        {
            try
            {
                // Only visible panels are cleared, and at most one is visible after ShowPanel, so
                // one helper empties its display.
                if (brAccountList.SelectedItem != null)
                {
                    // _account is left alone: it stays the account that passed the last login
                    // check.
                    foreach (var child in this.BaseReportControls.Children)
                    {
                        if (child is UserControl)
                        {
                            UserControl panel = child as UserControl;
                            if (panel.Visibility == Visibility.Visible)
                            {
                                // InvalidPanel has no case here, so a visible InvalidPanel keeps
                                // its content across an account change.
                                switch (panel.Name)
                                {
                                    case "AccountPanel":
                                        _accountHelper.ToClearDisplayCenter();
                                        break;
                                    case "RegionPanel":
                                        _regionHelper.ToClearDisplayCenter();
                                        break;
                                    case "CityPanel":
                                        _cityHelper.ToClearDisplayCenter();
                                        break;
                                    case "PlanPanel":
                                        _planHelper.ToClearDisplayCenter();
                                        break;
                                    case "GroupPanel":
                                        _groupHelper.ToClearDisplayCenter();
                                        break;
                                    case "CreativePanel":
                                        _creativeHelper.ToClearDisplayCenter();
                                        break;
                                    case "KeywordPanel":
                                        _keywordHelper.ToClearDisplayCenter();
                                        break;
                                    case "QuerywordPanel":
                                        _querywordHelper.ToClearDisplayCenter();
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ReportLog.Report.Print.Error("切换账户清空报表异常：" + ex);
            }
        }


        /// <summary>
        /// 选择 基础报表的设备
        /// </summary>
        private void ChoseDevice()
        {
            // Scans the device group in XAML order: PC maps to BaiduPC, Mobile to MOBILE and
            // AllEquipment to ALL; an unknown name is logged and _deviceType is left as it was.
            if (AllEquipments != null)
            {
                foreach (var child in AllEquipments.Children)
                {
                    if (child is RadioButton)
                    {
                        RadioButton rb = child as RadioButton;
                        if (rb.Visibility == Visibility.Visible && rb.IsChecked == true)
                        {
                            // Returns after the first checked visible button.
                            DeviceType value = DeviceType.BaiduPC;
                            switch (rb.Name)
                            {
                                case "PC":
                                    value = DeviceType.BaiduPC;
                                    break;
                                case "Mobile":
                                    value = DeviceType.MOBILE;
                                    break;
                                case "AllEquipment":
                                    value = DeviceType.ALL;
                                    break;
                                default:
                                    ReportLog.Report.Print.Error("错误参数:当前选定参数没有对应的值。");
                                    return;
                            }
                            _deviceType = value;
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 选择报表
        /// </summary>
        private void ChoseReportLevel()
        {
            // Maps the level button's name to a BaseReportLevel; an unknown name is logged and the
            // method returns, keeping whatever value was set before.
            if (ChosedLevel != null)
            {
                foreach (var child in ChosedLevel.Children)
                {
                    if (child is RadioButton)
                    {
                        RadioButton rb = child as RadioButton;
                        if (rb.Visibility == Visibility.Visible && rb.IsChecked == true)
                        {
                            // Unlike ChoseDevice, the loop does not return, so the last checked
                            // visible button wins.
                            BaseReportLevel value = BaseReportLevel.Account;
                            switch (rb.Name)
                            {
                                case "AccountLevel":
                                    value = BaseReportLevel.Account;
                                    break;
                                case "PlanLevel":
                                    value = BaseReportLevel.Plan;
                                    break;
                                case "GroupLevel":
                                    value = BaseReportLevel.Group;
                                    break;
                                case "CreativeLevel":
                                    value = BaseReportLevel.Creative;
                                    break;
                                case "KeyWordLevel":
                                    value = BaseReportLevel.Word;
                                    break;
                                case "QueryWordLevel":
                                    value = BaseReportLevel.Queryword;
                                    break;
                                default:
                                    ReportLog.Report.Print.Error("错误参数:当前选定参数没有对应的值。");
                                    return;
                            }
                            _reportLevel = value;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 选择报表类型
        /// </summary>
        private void ChoseReportMold()
        {
            // Maps the checked report type to a ReportMold: DataReport to Data, ClickPointReport
            // to Visit, PlatformReport to Platform, and DistrictReport to Region or City via its
            // sub-group. The loop never returns early, so the last visible checked button decides.
            if (ReportType != null)
            {
                foreach (var child in ReportType.Children)
                {
                    if (child is RadioButton)
                    {
                        RadioButton rb = child as RadioButton;
                        if (rb.Visibility == Visibility.Visible && rb.IsChecked == true)
                        {
                            switch (rb.Name)
                            {
                                case "DataReport":
                                    _reportMold = ReportMold.Data;
                                    break;
                                case "DistrictReport":
                                    // ProvinceReport gives Region and CityReport gives City; if
                                    // neither is checked, _reportMold keeps its previous value.
                                    foreach (var item in ProvinceAndCity.Children)
                                    {
                                        var rb1 = item as RadioButton;
                                        // Relies on ReportType_Cilck having checked the first
                                        // sub-button when the district report was picked.
                                        if (rb1.IsChecked == true)
                                        {
                                            if (rb1.Name.Equals("CityReport"))
                                                _reportMold = ReportMold.City;
                                            if (rb1.Name.Equals("ProvinceReport"))
                                                _reportMold = ReportMold.Region;
                                        }
                                    }
                                    break;
                                case "ClickPointReport":
                                    _reportMold = ReportMold.Visit;
                                    break;
                                case "PlatformReport":
                                    _reportMold = ReportMold.Platform;
                                    break;
                                default:
                                    ReportLog.Report.Print.Error("错误参数:当前选定参数没有对应的值。");
                                    break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 隐藏所有报表
        /// </summary>
        private void HideAllPanel()
        {
            // Collapses every UserControl child of BaseReportControls; each ShowPanel branch calls
            // it first, so exactly one report panel is left visible.
            foreach (var child in this.BaseReportControls.Children)
            {
                if (child is UserControl)
                {
                    (child as UserControl).Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// 选择报表层级
        /// </summary>
        private void ShowPanel()
        {
            try
            {
                // The level picks the panel, and for Account, Plan and Group the report kind then
                // picks among data, region, city and invalid-traffic panels. A Platform kind at
                // those levels matches no inner case, so the panels stay as they were.
                switch (_reportLevel)
                {
                    case BaseReportLevel.Account:

                        // At account level the region and city grids and the indicator filter are
                        // hidden, and the invalid-traffic panel shows neither filter.
                        switch (_reportMold)
                        {
                            case ReportMold.Data:
                                HideAllPanel();
                                AccountPanel.Visibility = Visibility.Visible;
                                break;
                            case ReportMold.Region:
                                HideAllPanel(); RegionPanel.Visibility = Visibility.Visible; RegionPanel.RegionGridPanel.Visibility = Visibility.Collapsed;
                                RegionPanel.IndicatorFilterPanel.Visibility = Visibility.Collapsed;
                                break;
                            case ReportMold.City:
                                HideAllPanel();
                                CityPanel.Visibility = Visibility.Visible;
                                CityPanel.CityGridPanel.Visibility = Visibility.Collapsed;
                                CityPanel.IndicatorFilterPanel.Visibility = Visibility.Collapsed;
                                break;
                            case ReportMold.Visit:
                                HideAllPanel();
                                InvalidPanel.Visibility = Visibility.Visible;
                                InvalidPanel.IndicatorFilterPanel.Visibility = Visibility.Collapsed;
                                InvalidPanel.BeforeFilterPanel.Visibility = Visibility.Collapsed;
                                break;
                        }

                        break;
                    // At plan level the region and city grids appear but the indicator filter
                    // stays hidden; the invalid-traffic panel shows the indicator filter without
                    // the before-filter panel.
                    case BaseReportLevel.Plan:
                        switch (_reportMold)
                        {
                            case ReportMold.Data:
                                HideAllPanel();
                                PlanPanel.Visibility = Visibility.Visible;
                                break;
                            case ReportMold.Region:
                                HideAllPanel();
                                RegionPanel.Visibility = Visibility.Visible;
                                RegionPanel.RegionGridPanel.Visibility = Visibility.Visible;
                                RegionPanel.IndicatorFilterPanel.Visibility = Visibility.Collapsed;
                                break;
                            case ReportMold.City:
                                HideAllPanel();
                                CityPanel.Visibility = Visibility.Visible;
                                CityPanel.CityGridPanel.Visibility = Visibility.Visible;
                                CityPanel.IndicatorFilterPanel.Visibility = Visibility.Collapsed;
                                break;
                            case ReportMold.Visit:
                                HideAllPanel();
                                InvalidPanel.Visibility = Visibility.Visible;
                                InvalidPanel.IndicatorFilterPanel.Visibility = Visibility.Visible;
                                InvalidPanel.BeforeFilterPanel.Visibility = Visibility.Collapsed;
                                break;
                        }
                        break;
                    // At group level every sub-panel is shown: grids, indicator filters and the
                    // before-filter panel.
                    case BaseReportLevel.Group:
                        switch (_reportMold)
                        {
                            case ReportMold.Data:
                                HideAllPanel();
                                GroupPanel.Visibility = Visibility.Visible;
                                break;
                            case ReportMold.Region:
                                HideAllPanel();
                                RegionPanel.Visibility = Visibility.Visible;
                                RegionPanel.RegionGridPanel.Visibility = Visibility.Visible;
                                RegionPanel.IndicatorFilterPanel.Visibility = Visibility.Visible;
                                break;
                            case ReportMold.City:
                                HideAllPanel();
                                CityPanel.Visibility = Visibility.Visible;
                                CityPanel.CityGridPanel.Visibility = Visibility.Visible;
                                CityPanel.IndicatorFilterPanel.Visibility = Visibility.Visible;
                                break;
                            case ReportMold.Visit:
                                HideAllPanel();
                                InvalidPanel.Visibility = Visibility.Visible;
                                InvalidPanel.IndicatorFilterPanel.Visibility = Visibility.Visible;
                                InvalidPanel.BeforeFilterPanel.Visibility = Visibility.Visible;
                                break;
                        }

                        break;
                    // Creative, keyword and search-term levels ignore the report kind and always
                    // show their own panel.
                    case BaseReportLevel.Creative:
                        HideAllPanel();
                        CreativePanel.Visibility = Visibility.Visible;
                        break;
                    case BaseReportLevel.Word:
                        HideAllPanel();
                        KeywordPanel.Visibility = Visibility.Visible;
                        break;
                    case BaseReportLevel.Queryword:
                        HideAllPanel();
                        QuerywordPanel.Visibility = Visibility.Visible;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                ReportLog.Report.Print.Error("画面资料加载异常：", ex);
            }
        }

        /// <summary>
        /// 获取报表过滤条件
        /// </summary>
        /// <returns></returns>
        private BaseReportFileFilter GetReportFilter()
        {
            try
            {
                // Reading _account.AccountID throws when no Create click has passed the login
                // check yet; the catch below turns that into a logged error and a null result.
                BaseReportFileFilter filter = new BaseReportFileFilter()
                {
                    AccountId = _account.AccountID,
                    DeviceType = _deviceType,
                    StartDate = baseReport_Date.SelectedStartDate,
                    EndDate = baseReport_Date.SelectedEndDate,
                    ReportMold = _reportMold,
                    ReportLevel = _reportLevel,
                    IsSingleDay = _isDay,
                    AccountName = _account.AccountName
                };
                return filter;
            }
            catch (Exception e)
            {
                // Callers must handle null; Button_Export_Click shows a message for it.
                ReportLog.Report.Print.Error("当前过滤条件为空：", e);
                return null;
            }
        }

        private void callback(TaskCommand aTask, bool? aResult, string errorMsg, object result)
        {
            // The filter comes back as the task's first parameter, the same object GetReportFilter
            // built on the Create click.
            var querydata = aTask.Params[0] as BaseReportFileFilter;

            // Data reports go to the helper for their level, while region and city reports go to
            // their own helper at any level. No helper is called for other report kinds.
            if (querydata.ReportMold == ReportMold.Data)
            {
                switch (querydata.ReportLevel)
                {
                    case BaseReportLevel.Account:
                        _accountHelper.LoadDataByFilter(querydata);
                        break;
                    case BaseReportLevel.Plan:
                        _planHelper.LoadDataByFilter(querydata);
                        break;
                    case BaseReportLevel.Group:
                        _groupHelper.LoadDataByFilter(querydata);
                        break;
                    case BaseReportLevel.Creative:
                        _creativeHelper.LoadDataByFilter(querydata);
                        break;
                    case BaseReportLevel.Word:
                        _keywordHelper.LoadDataByFilter(querydata);
                        break;
                    case BaseReportLevel.Queryword:
                        _querywordHelper.LoadDataByFilter(querydata);
                        break;

                    default:
                        break;
                }
            }

            // Region and City results go to a single helper each, whatever the level; its panel
            // already shows or hides its grid per level through ShowPanel.
            if (querydata.ReportMold == ReportMold.Region)
            {
                _regionHelper.LoadDataByFilter(querydata);
            }

            if (querydata.ReportMold == ReportMold.City)
            {
                _cityHelper.LoadDataByFilter(querydata);
            }
        }

        private void Button_Export_Click(object sender, RoutedEventArgs e)
        {
            // The filter is built from the fields set on the last Create click, not from the radio
            // buttons as they are now, so an export matches the report last generated.
            BaseReportFileFilter filter = GetReportFilter();
            if (filter == null)
            {
                MessageDialog.Show("当前过滤条件为空");
                return;
            }
            // Export uses the same routing as callback: Data by level, then Region and City to
            // their own helpers, and no other report kind.
            if (filter.ReportMold == ReportMold.Data)
            {
                switch (filter.ReportLevel)
                {
                    case BaseReportLevel.Account:
                        _accountHelper.Export(filter);
                        break;
                    case BaseReportLevel.Plan:
                        _planHelper.Export(filter);
                        break;
                    case BaseReportLevel.Group:
                        _groupHelper.Export(filter);
                        break;
                    case BaseReportLevel.Creative:
                        _creativeHelper.Export(filter);
                        break;
                    case BaseReportLevel.Word:
                        _keywordHelper.Export(filter);
                        break;
                    case BaseReportLevel.Queryword:
                        _querywordHelper.Export(filter);
                        break;
                    default:
                        break;
                }
            }
            if (filter.ReportMold == ReportMold.Region)
            {
                _regionHelper.Export(filter);
            }
            if (filter.ReportMold == ReportMold.City)
            {
                _cityHelper.Export(filter);
            }
        }

        #endregion

        #endregion
    }
}
