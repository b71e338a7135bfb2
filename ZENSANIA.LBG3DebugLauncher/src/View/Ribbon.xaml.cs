/*
 * Code-behind for the ribbon user control only builds its XAML content; the ribbon's commands live
 * in its view model, which MainViewModel reaches through ViewModelLocator.Ribbon.
 */
using System.Windows;
using System.Windows.Controls;
using ZENSANIA.FileManagementHelper;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SerializeHelper;
using ZENSANIA.SquirrelReleaseHelperStandard.Model;
using Fluent;
using ZENSANIA.LBG3DebugLauncher.ViewModel;
using GalaSoft.MvvmLight.Ioc;

namespace ZENSANIA.LBG3DebugLauncher.View
{
    /// <summary>
    /// Interaction logic for Ribbon.xaml
    /// </summary>
    public partial class Ribbon : UserControl
    {
        public Ribbon()
        {
            InitializeComponent();
        }
    }
}
