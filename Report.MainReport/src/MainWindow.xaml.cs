/*
 * The main window; its content is built from XAML by InitializeComponent.
 */
using System.Windows;

namespace Report.MainReport
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
