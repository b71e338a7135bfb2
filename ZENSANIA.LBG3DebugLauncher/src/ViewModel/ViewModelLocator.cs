/*
 * Registers five view models in SimpleIoc.Default once, in the static constructor, which runs
 * before any property is read. Each property then resolves its type from that container, which
 * creates the instance on the first request and returns it afterwards, so the views share state
 * through these instances.
 */
using GalaSoft.MvvmLight.Ioc;

namespace ZENSANIA.LBG3DebugLauncher.ViewModel
{
    /// <summary>
    /// Every instance hands out the same view models, registered once in SimpleIoc.
    /// </summary>
    public class ViewModelLocator
    {
        static ViewModelLocator()
        {
            SimpleIoc.Default.Register<MainViewModel>();
            SimpleIoc.Default.Register<RibbonViewModel>();
            SimpleIoc.Default.Register<SettingsViewModel>();
            SimpleIoc.Default.Register<VersionSelectorViewModel>();
            SimpleIoc.Default.Register<SqlDatabaseSelectorViewModel>();
        }

        public MainViewModel Main => SimpleIoc.Default.GetInstance<MainViewModel>();

        public RibbonViewModel Ribbon => SimpleIoc.Default.GetInstance<RibbonViewModel>();

        public SettingsViewModel Settings => SimpleIoc.Default.GetInstance<SettingsViewModel>();

        public VersionSelectorViewModel VersionSelector => SimpleIoc.Default.GetInstance<VersionSelectorViewModel>();

        public SqlDatabaseSelectorViewModel SqlDatabaseSelector => SimpleIoc.Default.GetInstance<SqlDatabaseSelectorViewModel>();
    }
}
