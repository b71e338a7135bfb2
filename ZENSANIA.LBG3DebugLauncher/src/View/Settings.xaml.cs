/*
 * Code-behind for the settings dialog registers the window with the hotkey helper and reports OK
 * or Cancel through DialogResult, which ShowDialog hands back to the opener. It also offers a
 * button that fills the remote version folder field with a fixed default path.
 */
using System.Windows;
using System.Windows.Controls;
using ZENSANIA.FileManagementHelper;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using HotkeyHelper;
using HotkeyHelper.Model;
using Microsoft.Win32;
using TextBox = System.Windows.Controls.TextBox;

namespace ZENSANIA.LBG3DebugLauncher.View
{
    /// <summary>
    /// Interaction logic for Settings.xaml
    /// </summary>
    public partial class Settings : SaveStateWindow
    {
        public Settings()
        {
            InitializeComponent();

            HotkeyHelper.HotkeyHelper.RegisterHotekyHelper(this);
        }

        private void CloseButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void ButtonBase_OnClick(object sender, RoutedEventArgs e)
        {
            // Overwrites any existing entry without checking it.
            RemoteVersionControl.Text = "Y:\\Projekte\\leegoo\\DotNet Reimplementierung\\bin\\Versionen\\";
        }
    }
}
