using System.Windows.Controls;
using System.Windows.Input;

namespace ZENSANIA.LBG3DebugLauncher.Helper
{
    public static class DataGridExtensions
    {
        /// <summary>
        /// Scrolls the selected row into view and moves the keyboard focus into it; without a
        /// selection nothing happens.
        /// </summary>
        public static void FocusSelectedRow(this DataGrid grid)
        {
            if (grid.SelectedItem == null)
            {
                return;
            }

            grid.ScrollIntoView(grid.SelectedItem);
            grid.UpdateLayout();

            if (grid.ItemContainerGenerator.ContainerFromItem(grid.SelectedItem) is DataGridRow row)
            {
                row.MoveFocus(new TraversalRequest(FocusNavigationDirection.Next));
            }
        }
    }
}
