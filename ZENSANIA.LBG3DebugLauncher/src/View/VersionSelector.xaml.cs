/*
 * Code-behind for the version selection dialog: its two buttons set DialogResult, true for OK and
 * false for Close, which ShowDialog returns to the opener, and then close the window.
 */
using System.Windows;
using ZENSANIA.LBG3DebugLauncher.Model;

namespace ZENSANIA.LBG3DebugLauncher.View
{
    /// <summary>
    /// Interaction logic for VersionSelector.xaml
    /// </summary>
    public partial class VersionSelector : SaveStateWindow
    {
        public VersionSelector()
        {
            InitializeComponent();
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
    }
}
