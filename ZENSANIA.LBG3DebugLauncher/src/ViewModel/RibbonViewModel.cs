/*
 * Ribbon commands for the launcher. Each RelayCommand is created lazily on first access and mostly
 * acts on the debug version currently selected in the main view model, reached through the
 * locator. Every start goes through ExecuteStart. It first makes sure the version exists locally,
 * then either launches the executable or opens the SQL database selector dialog. Dialogs are
 * opened by sending an OpenDialog message, and its DialogResult is read as soon as Send returns,
 * so the recipient must show the dialog modally during Send. Accepted settings changes are saved
 * and then followed by a reload of the version list.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;

using Catel.Collections;
using ZENSANIA.DataTransfer.DTO.Common;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using Force.DeepCloner;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using ZENSANIA.LBG3DebugLauncher.View;
using ZENSANIA.SquirrelReleaseHelperStandard.Model;

namespace ZENSANIA.LBG3DebugLauncher.ViewModel;

public class RibbonViewModel : ViewModelBase
{
    /// <summary>
    /// Variable to save current state of DontClose property.
    /// </summary>
    private bool _dontClose;

    /// <summary>
    /// Each real change is written straight into the stored settings and saved. The equality check
    /// skips saving and notification when the value is unchanged, so the constructor's assignment
    /// only saves when the stored value is true.
    /// </summary>
    public bool DontClose
    {
        get => _dontClose;
        set
        {
            if (_dontClose == value) return;
            _dontClose = value;
            //update setting to save value
            StaticAppSettings.Settings.DontCloseAfterStart = value;
            StaticAppSettings.SaveSettings();
            RaisePropertyChanged(() => DontClose);
        }
    }

    //Backing variable
    private RelayCommand _startLB;
    //Backing variable
    private RelayCommand _checkForNewVersion;
    //Backing variable
    private RelayCommand _copyVersion;
    //Backing variable
    private RelayCommand _rowDoubleClick;
    //Backing variable
    private RelayCommand _deleteLocalVersion;
    //Backing variable
    private RelayCommand _showVersionInfo;
    //Backing variable
    private RelayCommand _openSettings;
    //Backing variable
    private RelayCommand _findVersion;
    //Backing variable
    private RelayCommand _checkForUpdate;

    /// <summary>
    /// Passes forceNotDirect = true, so even IsLeegoo versions launch their executable directly
    /// instead of opening the database selector.
    /// </summary>
    public RelayCommand Start => _startLB ?? (_startLB = new RelayCommand(StartLB_Execute, () => _locator.Main.SelectedDebugVersion != null));
    private void StartLB_Execute()
    {
        ExecuteStart(true).ValidateOperationResult();
    }
    public RelayCommand CheckForNewVersion => _checkForNewVersion ?? (_checkForNewVersion = new RelayCommand(CheckForNewVersion_Execute, () => true));
    private void CheckForNewVersion_Execute()
    {
        _locator.Main.LoadVersionsAsync();
    }
    /// <summary>
    /// Enabled only for a selected version that exists remotely but not locally. After copying, the
    /// callback reloads the version list so the new local copy shows up.
    /// </summary>
    public RelayCommand CopyVersion => _copyVersion ?? (_copyVersion = new RelayCommand(CopyVersion_Execute, () => _locator.Main.SelectedDebugVersion != null && _locator.Main.SelectedDebugVersion.OnlyRemote));
    private void CopyVersion_Execute()
    {
        DebugVersionCopyHelper.CopyDebugVersionToLocalAsync(_locator.Main.SelectedDebugVersion,StaticAppSettings.Settings,()=> _locator.Main.LoadVersions());
    }
    /// <summary>
    /// Unlike Start, this is always enabled and passes false, so IsLeegoo versions open the
    /// database selector.
    /// </summary>
    public RelayCommand RowDoubleClick => _rowDoubleClick ?? (_rowDoubleClick = new RelayCommand(RowDoubleClick_Execute, () => true));
    private void RowDoubleClick_Execute()
    {
        ExecuteStart(false).ValidateOperationResult();
    }
    /// <summary>
    /// Enabled only when the selected version has a local copy (OnlyRemote is false).
    /// </summary>
    public RelayCommand DeleteLocalVersion => _deleteLocalVersion ?? (_deleteLocalVersion = new RelayCommand(DeleteLocalVersion_Execute, () => _locator.Main.SelectedDebugVersion != null && _locator.Main.SelectedDebugVersion.OnlyRemote == false));
    private void DeleteLocalVersion_Execute()
    {
        if (MessageBox.Show("Soll die lokale Kopie wirklich gelöscht werden?\n\nDas gilt nur für den lokalen Cache!",
                "Löschen?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
        {
            // The deletion runs on a background task, with the main window's busy indicator on
            // around it. The selection is read inside the task, so the version deleted is the one
            // selected when the task runs.
            Task.Factory.StartNew(() =>
            {
                MessengerInstance.Send(new BusyIndicator(true, BusyIndicator.Indicator.MainWindow));
                // The list is reloaded only when the delete result passes validation.
                if (DebugVersionHelper.DeleteLocalVersion(_locator.Main.SelectedDebugVersion).ValidateOperationResult())
                {
                    _locator.Main.LoadVersions();
                }
                MessengerInstance.Send(new BusyIndicator(false, BusyIndicator.Indicator.MainWindow));
            });
        }
    }

    public RelayCommand ShowVersionInfo => _showVersionInfo ?? (_showVersionInfo = new RelayCommand(ShowVersionInfo_Execute, () => _locator.Main.SelectedDebugVersion != null));
    private void ShowVersionInfo_Execute()
    {
        var version = _locator.Main.SelectedDebugVersion;
        // Starts with the name (or empty) and appends one line per non-null BuildInfo field. If
        // BuildInfo is null, only the name remains. Example: Name "A" and Version "1.2" give
        // "A\nVersion: 1.2".
        var text = version.Name ?? "";
        if (version.BuildInfo?.Name != null)
            text += $"\nName: {version.BuildInfo?.Name}";
        if (version.BuildInfo?.Version != null)
            text += $"\nVersion: {version.BuildInfo?.Version}";
        if (version.BuildInfo?.Created!=null)
            text += $"\nErstellt: {version.BuildInfo?.Created:G}";
        if (version.BuildInfo?.ReleaserConfiguration != null)
            text += $"\nReleaser Konfiguration: {version.BuildInfo?.ReleaserConfiguration}";
        if (version.BuildInfo?.WindowsUser != null)
            text += $"\nErsteller: {version.BuildInfo?.WindowsUser}";
        if (version.BuildInfo?.WorkstationName != null)
            text += $"\nErstellt auf: {version.BuildInfo?.WorkstationName}";
        MessageBox.Show(text, "Info", MessageBoxButton.OK);
    }
    public RelayCommand OpenSettings => _openSettings ?? (_openSettings = new RelayCommand(OpenSettings_Execute, () => true));
    private void OpenSettings_Execute()
    {
        // The dialog edits a deep clone, so cancelling leaves the live settings untouched. On OK
        // the clone replaces them, is saved, and versions are reloaded.
        _locator.Settings.Settings = StaticAppSettings.Settings.DeepClone();
        var message = new OpenDialog(typeof(View.Settings), _locator.Settings);
        MessengerInstance.Send(message);
        if (message.DialogResult == true)
        {
            StaticAppSettings.Settings = _locator.Settings.Settings; 
            StaticAppSettings.AppSettingsHelper.SaveSettings(StaticAppSettings.Settings);
            _locator.Main.LoadVersionsAsync();
        }
    }

    /// <summary>
    /// Enabled only while a remote versions path is configured.
    /// </summary>
    public RelayCommand FindVersion => _findVersion ?? (_findVersion = new RelayCommand(FindVersion_Execute, () => !string.IsNullOrEmpty(StaticAppSettings.Settings.RemoteVersionsPath)));
    private void FindVersion_Execute()
    {
        // Configurations found under the remote path are handed to the selector with its selection
        // cleared. Only on OK is the chosen one appended to the saved configurations, followed by
        // a reload.
        var configurations = DebugVersionHelper.DetectVersionsAt(StaticAppSettings.Settings.RemoteVersionsPath);
        _locator.VersionSelector.Settings = StaticAppSettings.Settings;
        _locator.VersionSelector.Configurations = configurations;
        _locator.VersionSelector.Selection = null;
        var message = new OpenDialog(typeof(VersionSelector), _locator.VersionSelector);
        MessengerInstance.Send(message);
        if (message.DialogResult != true) return;
        StaticAppSettings.Settings.Configurations.Add(_locator.VersionSelector.Selection);
        StaticAppSettings.AppSettingsHelper.SaveSettings(StaticAppSettings.Settings);
        _locator.Main.LoadVersionsAsync();
    }

    public RelayCommand CheckForUpdate => _checkForUpdate ?? (_checkForUpdate = new RelayCommand(CheckForUpdate_Execute, () => true));
    private void CheckForUpdate_Execute()
    {
        // Returns when the update check's result fails validation. Otherwise the out parameter
        // decides whether to update.
        if (!StaticAppSettings.SquirrelUpdateHelper.CheckForUpdate(out CheckUpdateReturnParameter checkUpdateReturnParameter).ValidateOperationResult())
            return;
        if (checkUpdateReturnParameter.NewVersionAvailable)
        {
            // Each progress report sends a busy indicator carrying the current progress. The
            // completion callback clears the indicator and tells the user that a restart is
            // needed.
            StaticAppSettings.SquirrelUpdateHelper.UpdateWithProgress(progress =>
                {
                    MessengerInstance.Send(new BusyIndicator(true, BusyIndicator.Indicator.MainWindow)
                    {
                        CurrentValue = progress.Progress,
                        Text = "Installiere Update"
                    });
                }, (operationResult) =>
                {
                    MessengerInstance.Send(new BusyIndicator(false, BusyIndicator.Indicator.MainWindow));
                    MessengerInstance.Send(new ModifyMainWindow((w)=>MessageBox.Show("Neue Version wurde erfolgreich installiert. Sie wird allerdings erst nach einem Neustart aktiv","Update",MessageBoxButton.OK,MessageBoxImage.Warning)));
                }
            );
        }
        else
            MessengerInstance.Send(
                new ModifyMainWindow((w) => MessageBox.Show("Die neueste Version ist bereits installiert!", "Update")));
    }


    //Backing variable
    private RelayCommand _startLeegoo;
    /// <summary>
    /// Enabled only when the selected version's configuration is IsLeegoo. ExecuteStart(false)
    /// therefore always takes the database selector path here.
    /// </summary>
    public RelayCommand AutoStart => _startLeegoo ?? (_startLeegoo = new RelayCommand(StartLeegoo_Execute, () => _locator.Main.SelectedDebugVersion != null && _locator.Main.SelectedDebugVersion.DebugConfiguration.IsLeegoo));
    private void StartLeegoo_Execute()
    {
        ExecuteStart(false).ValidateOperationResult();
    }

    /// <summary>
    /// SimpleIOC instance
    /// </summary>
    private readonly ViewModelLocator _locator = new ViewModelLocator();

    //Contructor
    public RibbonViewModel()
    {
        //Load setting from storage
        DontClose = StaticAppSettings.Settings.DontCloseAfterStart;
    }
    /// <summary>
    /// Validate if the ribbon property values have changed and interface needs new updating
    /// </summary>
    public void ValidateRibbon()
    {
        //find correct property
        this.GetType().GetProperties().Where(x => x.PropertyType == typeof(RelayCommand)).ForEach(x =>
        {
            //call method directly by reflection
            x.PropertyType.GetMethod("RaiseCanExecuteChanged")?.Invoke(x.GetValue(this), null);
        });
    }

    /// <summary>
    /// Returns false for remote-only versions even when the user agrees to copy, so the start is
    /// abandoned and must be repeated after the copy finishes.
    /// </summary>
    private bool CheckIfInstalled(DebugVersion version)
    {
        if (version.OnlyRemote)
        {
            if (MessageBox.Show("Die Version kann nicht gestartet werden, da sie noch nicht auf dem PC kopiert wurde. Soll diese jetz kopiert werden?",
                    "Kopieren?", MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.Yes)
            {
                CopyVersion.Execute(null);
            }
            return false;
        }
        return true;
    }

    private OperationResult ExecuteStart(bool forceNotDirect = false)
    {
        var debugVersion = _locator.Main.SelectedDebugVersion;
        // A version that is not local yields a default OperationResult without an error message,
        // because the user was already asked about copying.
        if (!CheckIfInstalled(debugVersion))
            return new OperationResult() ;

        // The executable is launched directly unless the version is IsLeegoo and forceNotDirect is
        // false. Example: an IsLeegoo version from Start (true) launches directly, while the same
        // version from RowDoubleClick (false) opens the database selector.
        if (forceNotDirect || !debugVersion.DebugConfiguration.IsLeegoo)
        {
            if (File.Exists(debugVersion.ExecutablePath))
            {
                // The working directory is set to the executable's folder so that relative paths
                // in the started program resolve there.
                Process.Start(new ProcessStartInfo(debugVersion.ExecutablePath)
                {
                    WorkingDirectory = Path.GetDirectoryName(debugVersion.ExecutablePath),
                });
                // Reads the persisted setting that DontClose mirrors. When it is false, the
                // launcher shuts itself down after starting the process.
                if (!StaticAppSettings.Settings.DontCloseAfterStart)
                    //Close Debugger
                    Application.Current.Shutdown();
            }
            else
                return new OperationResult(false, "Ausführbare Datei wurde nicht gefunden, bitte den lokalen Pfad kontrollieren!");
        }
        else
        {
            // The selector must receive the version before the dialog opens, since the dialog is
            // opened with this view model.
            _locator.SqlDatabaseSelector.CurrentDebugVersion = debugVersion;
            var message = new OpenDialog(typeof(SqlDatabaseSelector), _locator.SqlDatabaseSelector);
            MessengerInstance.Send(message);
        }

        return new OperationResult();
    }
}
