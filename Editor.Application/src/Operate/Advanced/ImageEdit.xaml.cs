/*
 * A single reusable modal popup lets the user pick an image file, copies it into a folder named by
 * the data key under the template image path, and shows it as the background of the change button.
 * On save it returns the column list of the selected range and the path of the copy. Callers get
 * the window from GetInstance, call ToShowDialog, then read ReturnResult and ReturnData once the
 * window is hidden. ToShowDialog resets the result and the image path, so each show starts empty.
 * Closing is turned into Hide so the same instance serves every later show.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using Editor.Application.Manager;
using Editor.Domain.Common;
using Editor.Domain.CommEnum;
using Editor.Domain.Config;
using Pro.Common;
using Pro.ExControls.Windows;

namespace Editor.Application.Operate.Advanced
{
	public partial class ImageEdit : PopupWindow
	{
		/// <summary>
		/// Set only by Save, to the entity built by ConvertControlToEntity; Cancel and each new
		/// show set it back to null.
		/// </summary>
		public ImageEditModel ReturnData;
		/// <summary>
		/// True only after Save has passed both the image check and the permission check.
		/// </summary>
		public bool ReturnResult;

		private EDataType _DataType;
		private DBKey _Key;

		#region ZPXx

		/// <summary>
		/// Created lazily and never cleared, because closing the window only hides it.
		/// </summary>
		private static ImageEdit _Form;
		/// <summary>
		/// Holds the path of the copy in the template folder, not the path of the file the user
		/// picked.
		/// </summary>
		private static string _ImagePath;
		/// <summary>
		/// Used both as the window title and as the count passed to the permission check on Save.
		/// </summary>
		private int _DataCount;

		private ImageEdit()
		{
			InitializeComponent();
			Initialize();
		}

		//
		// @brief 	: [静态方法] 获得当前窗口的单一实例
		//
		public static ImageEdit GetInstance()
		{
			// On the first call the main window becomes the owner, so the popup opens centred on
			// it.
			if (_Form == null)
			{
				_Form = new ImageEdit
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
		public void ToShowDialog(EDataType aDataType, DBKey aKey, int aCount)
		{
			try
			{
				_DataCount = aCount;
				_Key = aKey;

				ReturnResult = false;
				ReturnData = null;
				_ImagePath = null;
				// The layout is re-applied only when the type differs from the last show, so
				// repeated shows of one type keep the current range choice.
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
		// @brief 	: [PRIVATE]设置标题并显示窗口
		//
		private void ShowWindow()
		{
			// The title is the bare count, so a count of 5 shows as "5".
			Title = string.Format("{0}", _DataCount);
			ShowDialog();
		}

		//
		// @brief 	: [PRIVATE]全部控件信息 转换成 编辑容器 信息
		//
		private ImageEditModel ConvertControlToEntity()
		{
			ImageEditModel lEntity = new ImageEditModel();
			try
			{
				// The range item's Value must be a List<string>; if nothing is selected or the
				// value is another type, Coloums ends up null.
				CommonControlItem lSelected = ComboBox_Range.SelectedItem as CommonControlItem;
				List<string> lList = null;

				if (lSelected != null)
				{
					lList = lSelected.Value as List<string>;
				}
					
				lEntity.Coloums = lList;
				lEntity.ImagePath = _ImagePath;
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
			}
			// If an exception occurs, the entity is still returned with whatever fields were set
			// before it.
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
				Button_ChangeImage.Click += _Button_ChangeImage_Click;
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
			                          		// Every data type is handled the same way: the range
			                          		// is reset to the first entry.
			                          		default:
			                          			ComboBox_Range.SelectedIndex = 0;
			                          			break;
			                          	}
			                          }, System.Windows.Threading.DispatcherPriority.Normal);
		}

		//
		// @brief 	: [PRIVATE]打开对话框，选择图片
		//
		private string OpenFileDialog()
		{
			try
			{
				string lFilePath = "";

				Microsoft.Win32.OpenFileDialog openDialog = new Microsoft.Win32.OpenFileDialog();
				openDialog.DereferenceLinks = false;
				openDialog.RestoreDirectory = true;
				openDialog.DefaultExt = "*.png";
				openDialog.Filter = "图片文件|*.jpg;*.png;*.bmp;*.gif;*.jpeg;*.tif;*.heic|所有文件|*.*";

				// A null dialog result is treated the same as a cancel.
				if (openDialog.ShowDialog() ?? false)
				{
					lFilePath = openDialog.FileName;

					//先复制图
					string lFolder = Path.Combine(EditorConfig.TemplateImagePath, _Key.Key);
					// Each key gets its own folder, which is created on first use.
					if (Directory.Exists(lFolder) == false)
					{
						Directory.CreateDirectory(lFolder);
					}

					// The copy is named by the value from MyTools.NewGuid and gets no file
					// extension.
					string lNewKey = MyTools.NewGuid();
					string lNewPath = Path.Combine(lFolder, lNewKey);

					File.Copy(lFilePath, lNewPath, true);
					lFilePath = lNewPath;
				}
				else
				{
					lFilePath = "";
				}

				// Returns "" on cancel or on any error, which the click handler tests with
				// IsNullOrEmpty.
				return lFilePath;
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error(lException);
				return "";
			}
		}

		void _Button_ChangeImage_Click(object sender, RoutedEventArgs e)
		{
			try
			{
				string lFilePath = OpenFileDialog();
				if (string.IsNullOrEmpty(lFilePath) == false)
				{
					// The preview is loaded from the copied file, not from the original.
					var lUri = new Uri(lFilePath, UriKind.RelativeOrAbsolute);
					var lBrush = new ImageBrush(new BitmapImage(lUri));

					Button_ChangeImage.Background = lBrush;

					// The path is stored only after the preview is built, so a failed load keeps
					// the previous path.
					_ImagePath = lFilePath;
				}
			}
			catch (Exception lException)
			{
				HelperFactory.CreateInstance().Print.Error("武器广告改图出现错误", lException);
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
				// Save checks in order: an image must be chosen, then the permission check must
				// pass, and only then is the result built.
				if (string.IsNullOrEmpty(_ImagePath))
				{
					MessageDialog.Show("请输入选择的图片!");
					return;
				}

				// When this returns false, Save stops and the window stays open.
				if (!CheckManager.Permission_AdvancedEditCount(_DataCount, null, true))
				{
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
			// Cancelling the close keeps the singleton alive, and Hide ends ShowDialog with
			// ReturnResult still false.
			e.Cancel = true;
			Hide();
		}

		#endregion
	}
}
