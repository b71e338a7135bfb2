/*
 * Drives the database selection dialog. Assigning CurrentDebugVersion starts a background load of
 * the favourites, and the result is handed to the UI thread by message; there the list is
 * replaced, the last used favourite reselected and the grid focused, and afterwards each favourite
 * is probed for reachability. The search text narrows the shown list, and a selection enables
 * StartLeegoo, which launches the version's executable with the chosen connection string,
 * remembers the favourite and saves the settings. StaticAppSettings.Settings must be set before a
 * version is assigned, as both the load and the start read it.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using ZENSANIA.DataTransfer.DTO.Common;
using ZENSANIA.DataTransfer.DTO.Launcher;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Mapper;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SerializeHelper;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace ZENSANIA.LBG3DebugLauncher.ViewModel;

/// <summary>
/// Lists the connection favourites, stored in ConnectionFavourites.json beside the settings file,
/// and starts the current version with the chosen one.
/// </summary>
public class SqlDatabaseSelectorViewModel : ViewModelBase
{
    private const string FavouritesFileName = "ConnectionFavourites.json";

    private DebugVersion _currentDebugVersion;
    /// <summary>
    /// Setting it loads the favourites again.
    /// </summary>
    public DebugVersion CurrentDebugVersion
    {
        get => _currentDebugVersion;
        set
        {
            // There is no equality check here, so assigning the same version again reloads the
            // list.
            _currentDebugVersion = value;
            RaisePropertyChanged(() => CurrentDebugVersion);
            // Returns at once; the list arrives later.
            LoadConnectionFavouritesAsync();
        }
    }

    private ObservableCollection<LiveConnectionFavourite> _connectionFavourites = new ObservableCollection<LiveConnectionFavourite>();
    public ObservableCollection<LiveConnectionFavourite> ConnectionFavourites
    {
        get => _connectionFavourites;
        set
        {
            if (_connectionFavourites == value) return;
            _connectionFavourites = value;
            RaisePropertyChanged(() => ConnectionFavourites);
            // The filtered list is computed from this collection, so its change is raised too.
            RaisePropertyChanged(() => FilteredConnectionFavourites);
        }
    }

    /// <summary>
    /// The favourites whose name holds the search text.
    /// </summary>
    public IEnumerable<LiveConnectionFavourite> FilteredConnectionFavourites =>
        string.IsNullOrEmpty(SearchText)
            ? ConnectionFavourites
            : ConnectionFavourites.Where(x => x.Name?.IndexOf(SearchText, StringComparison.OrdinalIgnoreCase) >= 0).ToList();

    private string _searchText;
    public string SearchText
    {
        get => _searchText;
        set
        {
            if (_searchText == value) return;
            _searchText = value;
            RaisePropertyChanged(() => SearchText);
            // Raised for the same reason as in ConnectionFavourites; a search text "prod" matches
            // a favourite named "Test-Prod" regardless of case, and one with a null Name never
            // matches.
            RaisePropertyChanged(() => FilteredConnectionFavourites);
        }
    }

    private LiveConnectionFavourite _selectedConnectionFavourite;
    public LiveConnectionFavourite SelectedConnectionFavourite
    {
        get => _selectedConnectionFavourite;
        set
        {
            if (_selectedConnectionFavourite == value) return;
            _selectedConnectionFavourite = value;
            RaisePropertyChanged(() => SelectedConnectionFavourite);
            // Re-evaluates whether StartLeegoo may run, since that depends on the selection.
            StartLeegoo.RaiseCanExecuteChanged();
        }
    }

    //Backing variable
    private RelayCommand _startLeegoo;
    /// <summary>
    /// Created on first use; it stays disabled while nothing is selected.
    /// </summary>
    public RelayCommand StartLeegoo => _startLeegoo ?? (_startLeegoo = new RelayCommand(StartLeegoo_Execute, () => SelectedConnectionFavourite != null));
    private void StartLeegoo_Execute()
    {
        var path = CurrentDebugVersion.StartLeegooPath;
        if (!File.Exists(path))
        {
            // Shows the message and stops; nothing is started and the settings stay unchanged.
            new OperationResult(false, "Ausführbare Datei wurde nicht gefunden, bitte den lokalen Pfad kontrollieren!").ValidateOperationResult();
            return;
        }

        // The executable runs with its own folder as working directory, so relative paths it uses
        // resolve there.
        var startInfo = new ProcessStartInfo(path) { WorkingDirectory = Path.GetDirectoryName(path) };
        // ArgumentList passes the whole connection string as one argument, quoted as needed, so
        // its spaces and semicolons don't split it.
        startInfo.ArgumentList.Add(SelectedConnectionFavourite.ConnectionString);
        Process.Start(startInfo);

        // Stored so that the next load reselects this favourite.
        StaticAppSettings.Settings.LastSelectedDatabase = SelectedConnectionFavourite.Id;
        StaticAppSettings.SaveSettings();

        // As ExecuteStart does, the launcher shuts down unless DontCloseAfterStart is set.
        if (!StaticAppSettings.Settings.DontCloseAfterStart)
            Application.Current.Shutdown();
    }

    /// <summary>
    /// Reads the favourites in the background and hands them to the dialog through the main
    /// window's dispatcher; their reachability is checked afterwards.
    /// </summary>
    private void LoadConnectionFavouritesAsync()
    {
        // Runs on the thread pool and is not awaited, so an exception while reading the file stays
        // in the task and the list is simply not replaced.
        Task.Factory.StartNew(() =>
        {
            var path = Path.Combine(Path.GetDirectoryName(StaticAppSettings.AppSettingsHelper.SettingsPath), FavouritesFileName);
            var favourites = File.Exists(path)
                ? new Serializer().LoadObjectFromJson<List<ConnectionFavourite>>(path)
                : new List<ConnectionFavourite>();
            var liveFavourites = Map.Mapper.Map<List<LiveConnectionFavourite>>(favourites);

            MessengerInstance.Send(new ExecuteTaskInMainViewDispatcher(() =>
            {
                ConnectionFavourites = new ObservableCollection<LiveConnectionFavourite>(liveFavourites);
                // Null when the stored id is not among the favourites, which leaves StartLeegoo
                // disabled.
                SelectedConnectionFavourite = liveFavourites.FirstOrDefault(x => x.Id == StaticAppSettings.Settings.LastSelectedDatabase);
                MessengerInstance.Send(new FocusSqlSelectorGridRow());
            }));

            // Runs right after the message is sent, on the same objects the dialog receives; the
            // probes run side by side, so several unreachable servers don't add up their timeouts
            // one after another.
            Parallel.ForEach(liveFavourites, favourite => favourite.Accessible = IsAccessible(favourite.ConnectionString));
        });
    }

    private static bool IsAccessible(string connectionString)
    {
        try
        {
            // The timeout of 3 seconds replaces any timeout in the stored string, so an
            // unreachable server is given up after about that long.
            using (var connection = new SqlConnection(new SqlConnectionStringBuilder(connectionString) { ConnectTimeout = 3 }.ConnectionString))
            {
                connection.Open();
                return true;
            }
        }
        catch (Exception)
        {
            // Any failure, a malformed connection string included, counts as not accessible.
            return false;
        }
    }
}
