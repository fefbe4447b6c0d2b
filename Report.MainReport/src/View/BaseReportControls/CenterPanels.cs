/*
 * Report panels are UserControls holding a read-only DataGrid inside a DockPanel. Because the grid
 * stays the dock's last child, it fills whatever space is left. Subclasses add extra stack panels
 * above the grid through AddParts, in the order given. Panels with no extra parts show only the
 * grid.
 */
using System.Windows.Controls;

namespace Report.MainReport.View.BaseReportControls
{
    /// <summary>
    /// 报表面板: a report grid, below the named parts a panel shows or hides by level.
    /// </summary>
    public class CenterPanel : UserControl
    {
        /// <summary>
        /// Helpers set ItemsSource on this grid from outside; IsReadOnly keeps users from editing
        /// the cells.
        /// </summary>
        public readonly DataGrid DataGrid_Report = new DataGrid { IsReadOnly = true };

        private readonly DockPanel _Dock = new DockPanel();

        public CenterPanel()
        {
            _Dock.Children.Add(DataGrid_Report);
            Content = _Dock;
        }

        protected void AddParts(params Panel[] aParts)
        {
            foreach (Panel lPart in aParts)
            {
                DockPanel.SetDock(lPart, Dock.Top);
                // Inserting before the last child keeps the grid last, so it still fills the rest.
                // AddParts(A, B) gives A, B, then the grid, with A at the top.
                _Dock.Children.Insert(_Dock.Children.Count - 1, lPart);
            }
        }
    }

    public class CenterAccount : CenterPanel
    {
    }

    public class CenterRegion : CenterPanel
    {
        public readonly StackPanel RegionGridPanel = new StackPanel();
        public readonly StackPanel IndicatorFilterPanel = new StackPanel();

        public CenterRegion()
        {
            // Parts are stacked in argument order, so the region grid panel sits above the
            // indicator filter panel.
            AddParts(RegionGridPanel, IndicatorFilterPanel);
        }
    }

    public class CenterCity : CenterPanel
    {
        public readonly StackPanel CityGridPanel = new StackPanel();
        public readonly StackPanel IndicatorFilterPanel = new StackPanel();

        public CenterCity()
        {
            AddParts(CityGridPanel, IndicatorFilterPanel);
        }
    }

    public class CenterInvalidate : CenterPanel
    {
        public readonly StackPanel IndicatorFilterPanel = new StackPanel();
        public readonly StackPanel BeforeFilterPanel = new StackPanel();

        public CenterInvalidate()
        {
            AddParts(IndicatorFilterPanel, BeforeFilterPanel);
        }
    }

    public class CenterPlan : CenterPanel
    {
    }

    public class CenterGroup : CenterPanel
    {
    }

    public class CenterCreative : CenterPanel
    {
    }

    public class CenterKeyword : CenterPanel
    {
    }

    public class CenterQueryword : CenterPanel
    {
    }
}
