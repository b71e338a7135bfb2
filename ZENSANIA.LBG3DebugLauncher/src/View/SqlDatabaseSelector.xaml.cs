/*
 * Code-behind for the SQL connection picker wires up the keyboard, so a user can search for and
 * pick a connection without the mouse. Ctrl+F jumps to the search box, and Tab leaves it for the
 * grid's selected row. Every key pressed in the grid goes to the hotkey helper, and a
 * FocusSqlSelectorGridRow message lets a view model pull focus back to that row.
 */
using System.Windows;
using System.Windows.Input;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.LBG3DebugLauncher.ViewModel;
using GalaSoft.MvvmLight.Messaging;
using HotkeyHelper;
using HotkeyHelper.Model;

namespace ZENSANIA.LBG3DebugLauncher.View
{
    /// <summary>
    ///     Interaction logic for SqlDatabaseSelector.xaml
    /// </summary>
    public partial class SqlDatabaseSelector : SaveStateWindow
    {
        private readonly ViewModelLocator _locator;

        public SqlDatabaseSelector()
        {
            _locator = new ViewModelLocator();
            InitializeComponent();

            HotkeyHelper.HotkeyHelper.RegisterHotekyHelper(this);

            HotkeyHelper.HotkeyHelper.AddHotkey(new IHotkey[]
            {
                new WindowHotkey(Key.F, window =>
                {
                    SearchBox.Focus();
                }, ModifierKeys.Control, new[] { GetType() })
            });

            ConnectionGrid.PreviewKeyDown += (sender, args) => { HotkeyHelper.HotkeyHelper.OnKeyDown(args, this); };

            SearchBox.PreviewKeyDown += (sender, args) =>
            {
                if (args.Key == Key.Tab)
                {
                    ConnectionGrid.Focus();
                    ConnectionGrid.FocusSelectedRow();
                }
            };

            Messenger.Default.Register<FocusSqlSelectorGridRow>(this, row =>
            {
                ConnectionGrid.FocusSelectedRow();
            }, false);

            // Focuses the preselected row once the grid exists, so keyboard input starts in the
            // grid.
            ConnectionGrid.FocusSelectedRow();
        }

        /// <summary>
        /// Closing without setting DialogResult makes ShowDialog return false to the opener.
        /// </summary>
        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
