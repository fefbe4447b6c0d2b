/*
 * A single reusable modal popup lists the files in a folder named by the data key under the
 * template image path, previews the one selected, and on save returns the selected range's column
 * list with the chosen file's path. Callers use GetInstance, then ToShowDialog, then read
 * ReturnResult and ReturnData after the window hides. The list starts empty on each show and is
 * filled only when the user presses Refresh. Refresh scans the folder on a thread-pool thread and
 * sends the results back to the UI through InvokeHelper. The image controls stay disabled until
 * the scan ends, even if it fails.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using Editor.Application.Manager;
using Editor.Domain.Common;
using Editor.Domain.CommEnum;
using Editor.Domain.Config;
using Pro.ExControls.Windows;

namespace Editor.Application.Operate.Advanced
{
	/// <summary>
	/// 图标编辑窗口
	/// </summary>
	public partial class LogoEdit : PopupWindow
	{
		/// <summary>
		/// Set only by Save; Cancel and each new show reset it to null.
		/// </summary>
		public LogoEditModel ReturnData;
		/// <summary>
		/// True only after Save with an image selected.
		/// </summary>
		public bool ReturnResult;

		/// <summary>
		/// Remembers the type of the last show, so the range is reset only when the type changes.
		/// </summary>
		private EDataType _DataType;
		private DBKey _Key;

		#region ZPXx

		/// <summary>
		/// Created lazily and kept for the life of the application, because closing only hides it.
		/// </summary>
		private static LogoEdit _Form;

		private LogoEdit()
		{
			InitializeComponent();
			Initialize();
		}

		//
		// @brief 	: [静态方法] 获得当前窗口的单一实例
		//
		public static LogoEdit GetInstance()
		{
			if (_Form == null)
			{
				_Form = new LogoEdit
				        {
				        	Owner = System.Windows.Application.Current.MainWindow,
				        	WindowStartupLocation = WindowStartupLocation.CenterOwner
				        };
			}

			return _Form;
		}

		//
		// @brief 	: [公共方法] 显示当前窗口
		//
		public void ToShowDialog(EDataType aDataType, DBKey aKey)
		{
			try
			{
				_Key = aKey;
				
				ReturnResult = false;
				ReturnData = null;
				// The image list and choice of an earlier show are not carried over to this one.
				LoadLogoImage(null);
				if (_DataType != aDataType)
				{
					_DataType = aDataType;
					ChangeDataType(_DataType);
				}

				InvokeHelper.Invoke(this, ShowWindow, System.Windows.Threading.DispatcherPriority.Normal);
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
			}
		}

		//
		// @brief 	: [PRIVATE]显示窗口
		//
		private void ShowWindow()
		{
			ShowDialog();
		}

		//
		// @brief 	: [PRIVATE]全部控件信息 转换成 编辑容器 信息
		//
		private LogoEditModel ConvertControlToEntity()
		{
			LogoEditModel lEntity = new LogoEditModel();
			try
			{
				// The range item's Value must be a List<string>; otherwise Coloums stays null.
				CommonControlItem lSelected = ComboBox_Range.SelectedItem as CommonControlItem;
				List<string> lList = null;

				if (lSelected != null)
				{
					lList = lSelected.Value as List<string>;
				}
					
				// The range and the chosen image's path are returned.
				lEntity.Coloums = lList;
				lEntity.ImagePath = ComboBox_Image.SelectedValue as string;
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
			}
			// If an exception occurs, the entity is returned partly filled.
			return lEntity;
		}

		//
		// @brief 	: [PRIVATE]初始化事件
		//
		private void Initialize()
		{
			try
			{
				Button_Save.Click += Button_Save_Click;
				Button_Cancel.Click += Button_Cancel_Click;
				Closing += Window_Closing;
				ComboBox_Range.SelectedValuePath = "Value";
				ComboBox_Range.DisplayMemberPath = "Name";
				ComboBox_Range.SelectedIndex = 0;
				// Image items carry the full file path as Value and the bare file name as Name, as
				// RefreshLogos builds them.
				ComboBox_Image.SelectedValuePath = "Value";
				ComboBox_Image.DisplayMemberPath = "Name";
				Button_Refresh.Click += Button_Refresh_Click;
				// When the list is replaced and the selection drops, this handler clears the
				// preview.
				ComboBox_Image.SelectionChanged += ComboBox_Images_SelectionChanged;
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
			}
		}

		//
		// @brief 	: 调整控件布局 By 数据类型
		//
		private void ChangeDataType(EDataType aDataType)
		{
			InvokeHelper.Invoke(this, () =>
			                          {
			                          	switch (aDataType)
			                          	{
			                          		default:
			                          			ComboBox_Range.SelectedIndex = 0;
			                          			break;
			                          	}
			                                    }, System.Windows.Threading.DispatcherPriority.Normal);
		}

		void LoadLogoImage(List<CommonControlItem> aItems)
		{
			// Marshalled through the combo box because RefreshLogos calls this from a pool thread.
			InvokeHelper.Invoke(ComboBox_Image, () => { ComboBox_Image.ItemsSource = aItems; }, System.Windows.Threading.DispatcherPriority.Normal);
		}

		private void ComboBox_Images_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			CommonControlItem lSelected = ComboBox_Image.SelectedItem as CommonControlItem;
			// The item's Value is cast to string and opened as a URI, so it must be a file path.
			Image_Logo.Source = lSelected == null ? null : new BitmapImage(new Uri((string)lSelected.Value, UriKind.RelativeOrAbsolute));
		}

		//
		// @brief 	: [PRIVATE]刷新按钮事件
		//
		private void Button_Refresh_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Disabling the controls before queuing keeps the user from starting a second scan
				// or picking an image during a reload.
				ComboBox_Image.IsEnabled = false;
				Button_Refresh.IsEnabled = false;
				Button_Refresh.Content = "正在处理...";
				// The scan runs off the UI thread and reads _Key as set by the latest
				// ToShowDialog.
				System.Threading.ThreadPool.QueueUserWorkItem(RefreshLogos);
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error("LOGO广告改图出现错误", lException);
			}
		}

		//
		// @brief	: [PRIVATE]取消按钮事件
		//
		void Button_Cancel_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				ReturnResult = false;
				ReturnData = null;
				Hide();
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
			}
		}

		//
		// @brief	: [PRIVATE]确定按钮事件
		//
		void Button_Save_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				// Save needs an image selected; its path reaches the result with the range.
				if (ComboBox_Image.SelectedItem == null)
				{
					// The dialog stays open so the user can refresh and choose an image.
					MessageDialog.Show("请先选择替换图片");
					return;
				}

				ReturnData = ConvertControlToEntity();
				ReturnResult = true;
				Hide();
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
			}
		}

		//
		// @brief	: [PRIVATE]窗口关闭事件
		//
		void Window_Closing(object sender, CancelEventArgs e)
		{
			// Cancelling the close keeps the instance for reuse, and Hide ends ShowDialog with
			// ReturnResult false.
			e.Cancel = true;
			Hide();
		}

		//
		// @brief 	: [PRIVATE]后台刷新，结束后恢复控件状态
		//
		void RefreshLogos(object aState)
		{
			try
			{
				// ImageEdit copies the chosen images into this folder.
				string lFolder = Path.Combine(EditorConfig.TemplateImagePath, _Key.Key);
				// If the folder does not exist, the list stays empty and the combo box shows no
				// entries.
				List<CommonControlItem> lItems = new List<CommonControlItem>();
				if (Directory.Exists(lFolder))
				{
					// Only top-level files are listed, of any extension, in the order GetFiles
					// returns them.
					foreach (string lFile in Directory.GetFiles(lFolder))
					{
						lItems.Add(new CommonControlItem { Name = Path.GetFileName(lFile), Value = lFile });
					}
				}
				// Replacing the items drops any earlier selection, so the user must pick again
				// after each refresh.
				LoadLogoImage(lItems);
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error("LOGO广告改图出现错误", lException);
			}
			finally
			{
				// Runs even after an error, so the controls are always re-enabled; it goes through
				// the dispatcher because this method runs on a pool thread.
				InvokeHelper.Invoke(Button_Refresh, () =>
				                                    {
				                                    	ComboBox_Image.IsEnabled = true;
				                                    	Button_Refresh.IsEnabled = true;
				                                    	Button_Refresh.Content = "刷新";
				                                    }, System.Windows.Threading.DispatcherPriority.Normal);
			}
		}

		#endregion
	}
}
