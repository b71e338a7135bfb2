/*
 * Backs the main window's version list: on Loaded it fetches the debug versions off the UI thread,
 * reselects the version remembered in the shared settings and checks for an update. Selection
 * changes are written back to those settings and revalidate the ribbon, whose commands this view
 * model re-exposes. UI work goes to MainWindow as Messenger messages.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SquirrelReleaseHelperStandard.Model;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;

namespace ZENSANIA.LBG3DebugLauncher.ViewModel
{
    public class MainViewModel : ViewModelBase
    {
        private readonly ViewModelLocator _locator = new ViewModelLocator();
        private ObservableCollection<DebugVersion> _debugVersions;
        private DebugVersion _selectedDebugVersion;

        /// <summary>
        /// Each of these properties returns the ribbon view model's command for the matching
        /// action, so executing it here runs the ribbon's logic.
        /// </summary>
        public RelayCommand AutoStart
        {
            get { return _locator.Ribbon.AutoStart; }
        }

        public RelayCommand Start
        {
            get { return _locator.Ribbon.Start; }
        }

        public RelayCommand Copy
        {
            get { return _locator.Ribbon.CopyVersion; }
        }

        public RelayCommand Delete
        {
            get { return _locator.Ribbon.DeleteLocalVersion; }
        }

        public RelayCommand Details
        {
            get { return _locator.Ribbon.ShowVersionInfo; }
        }

        public ObservableCollection<DebugVersion> DebugVersions
        {
            get { return _debugVersions; }
            set
            {
                if (_debugVersions == value)
                {
                    return;
                }

                _debugVersions = value;
                RaisePropertyChanged(() => DebugVersions);
            }
        }

        public DebugVersion SelectedDebugVersion
        {
            get { return _selectedDebugVersion; }
            set
            {
                if (_selectedDebugVersion == value)
                {
                    return;
                }

                _selectedDebugVersion = value;

                // A null selection leaves the stored path alone, so clearing the selection does
                // not forget the last choice that App saves on exit.
                if (value != null)
                {
                    StaticAppSettings.Settings.LastSelectedVersion = value?.Path;
                }

                // Revalidation runs on every change, including a change to null, before bindings
                // are notified.
                _locator.Ribbon.ValidateRibbon();

                RaisePropertyChanged(() => SelectedDebugVersion);
            }
        }

        private RelayCommand _loaded;

        public RelayCommand Loaded
        {
            get
            {
                return _loaded ?? (_loaded = new RelayCommand(Loaded_Execute, () => true, false));
            }
        }

        private void Loaded_Execute()
        {
            LoadVersionsAsync();
            CheckForUpdate();
        }



        public void LoadVersionsAsync()
        {
            // The whole load runs on a thread-pool task so GetAllVersions does not block the UI;
            // all UI changes go through messages to MainWindow.
            Task.Factory.StartNew(() =>
            {
                MessengerInstance.Send(new BusyIndicator(true, BusyIndicator.Indicator.Grid));

                // LoadVersions waits until the list is assigned on the UI thread, so the check
                // below reads the new DebugVersions.
                LoadVersions();

                if (StaticAppSettings.Settings.LastSelectedVersion != null)
                {
                    // The Any check runs on the background thread; only the selection itself and
                    // the focus request are marshalled to the UI thread.
                    if (DebugVersions.Any(x => x.Path == StaticAppSettings.Settings.LastSelectedVersion))
                    {
                        MessengerInstance.Send(new ExecuteTaskInMainViewDispatcher(() =>
                        {
                            // Setting SelectedDebugVersion writes the path back to settings and
                            // revalidates the ribbon; the focus message then moves keyboard focus
                            // to that grid row.
                            SelectedDebugVersion = DebugVersions.FirstOrDefault(x => x.Path == StaticAppSettings.Settings.LastSelectedVersion);
                            MessengerInstance.Send(new FocusConfigurationGridRow());
                        }));
                    }
                }
                MessengerInstance.Send(new BusyIndicator(false, BusyIndicator.Indicator.Grid));
            });
        }

        public void LoadVersions()
        {
            List<DebugVersion> debugVersions = DebugVersionHelper.GetAllVersions(StaticAppSettings.Settings);

            MessengerInstance.Send(new ExecuteTaskInMainViewDispatcher(() =>
            {
                // A new collection replaces the old one, so the setter's reference check always
                // passes and PropertyChanged is raised.
                DebugVersions = new ObservableCollection<DebugVersion>(debugVersions);
            }));
        }

        public void CheckForUpdate()
        {
            Task.Factory.StartNew(() =>
            {
                 // The return value reports whether the check itself succeeded, while the out
                 // parameter tells whether a newer version exists and gives its number.
                 CheckUpdateReturnParameter checkResult =
                     StaticAppSettings.SquirrelUpdateHelper.CheckForUpdate(out CheckUpdateReturnParameter updateCheckResult);
                 if (checkResult.Successful)
                 {
                     if (updateCheckResult.NewVersionAvailable)
                     {
                         // The prompt is shown from the background task, and a Yes answer runs the
                         // ribbon's update command with no parameter.
                         MessageBoxResult result = MessageBox.Show(
                             $"Eine neue Verion {updateCheckResult.FutureVersion} steht zur Verfügung.\n\nJetzt Update starten?",
                             "Update", MessageBoxButton.YesNo, MessageBoxImage.Information);

                         if (result == MessageBoxResult.Yes)
                         {
                             _locator.Ribbon.CheckForUpdate.Execute(null);
                         }
                     }
                 }
            });
        }
    }
}
