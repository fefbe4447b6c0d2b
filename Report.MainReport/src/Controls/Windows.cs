/*
 * Holds small WPF helpers for the report program: a message box wrapper, a date range control
 * built from two pickers, an account combo box filled once when it is built, and a window telling
 * the user that a feature needs a paid edition. None of them share state.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Report.Bll;
using Report.Model;
using Report.Model.Config;

namespace Report.ExControls.Windows
{
    public static class MessageDialog
    {
        public static MessageBoxResult Show(string aText, string aCaption = "", MessageBoxButton aButton = MessageBoxButton.OK)
        {
            return MessageBox.Show(aText, aCaption, aButton);
        }
    }
}

namespace Report.ExControls.Controls.Date
{
    /// <summary>
    /// 日期范围: a start and an end date picker; EndDate is the last day either may pick.
    /// </summary>
    public class CalendarFrame : UserControl
    {
        private readonly DatePicker _Start = new DatePicker();
        private readonly DatePicker _End = new DatePicker();

        public CalendarFrame()
        {
            Content = new StackPanel { Orientation = Orientation.Horizontal, Children = { _Start, new TextBlock { Text = " - ", VerticalAlignment = VerticalAlignment.Center }, _End } };
        }

        public DateTime SelectedStartDate
        {
            // An empty picker reads as DateTime.MinValue rather than null, so callers cannot tell
            // "no choice" apart from that date.
            get { return _Start.SelectedDate.GetValueOrDefault(); }
            // Only the date part is kept; a value at 15:30 selects midnight of the same day.
            set { _Start.SelectedDate = value.Date; }
        }

        public DateTime SelectedEndDate
        {
            get { return _End.SelectedDate.GetValueOrDefault(); }
            set { _End.SelectedDate = value.Date; }
        }

        public DateTime EndDate
        {
            get { return _End.DisplayDateEnd.GetValueOrDefault(); }
            // Both pickers get the same upper limit. The getter reads only the end picker's limit,
            // and gives MinValue when no limit is set.
            set { _Start.DisplayDateEnd = _End.DisplayDateEnd = value.Date; }
        }
    }
}

namespace Report.MainReport.Controls
{
    /// <summary>
    /// 账户选择: the accounts of BLLManager.AccountManager.
    /// </summary>
    public class AccountSelectComboBox : ComboBox
    {
        public AccountSelectComboBox()
        {
            DisplayMemberPath = "AccountName";
            // The account list is read once, here. Accounts added later appear only in a box built
            // afterwards.
            ItemsSource = BLLManager.AccountManager.GetAccounts();
        }

        public new MAccountSelect SelectedItem
        {
            // This hides ComboBox.SelectedItem only for callers typed as this class. It gives null
            // when nothing is selected or when the item is not an MAccountSelect.
            get { return base.SelectedItem as MAccountSelect; }
        }
    }

    /// <summary>
    /// 功能受限: tells the user that the feature in TextBlock_Desc needs a paid edition.
    /// </summary>
    public class FileTypeLimit : Window
    {
        public readonly FileExtension Extension;

        public readonly TextBlock TextBlock_Desc = new TextBlock { FontWeight = FontWeights.Bold };

        /// <summary>
        /// The extension is only stored. The feature's name shown in bold comes from
        /// TextBlock_Desc, which the caller fills.
        /// </summary>
        public FileTypeLimit(FileExtension aExtension)
        {
            Extension = aExtension;
            Title = "功能受限";
            Width = 320;
            SizeToContent = SizeToContent.Height;
            Content = new StackPanel
            {
                Margin = new Thickness(16),
                Children = { TextBlock_Desc, new TextBlock { Text = "当前版本不能使用此功能，请升级到付费版本。", TextWrapping = TextWrapping.Wrap } }
            };
        }
    }
}
