/*
 * Backs the settings dialog. Settings receives the deep copy that the ribbon supplies and gives
 * back on OK. The selected debug configuration drives the title and visibility of the
 * copy-operations panel.
 */
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SquirrelReleaseHelperStandard.Model;
using GalaSoft.MvvmLight;

namespace ZENSANIA.LBG3DebugLauncher.ViewModel;

public class SettingsViewModel : ViewModelBase
{
    private Settings _settings;
    public Settings Settings
    {
        get => _settings;
        set
        {
            if (_settings == value) return;
            _settings = value;
            RaisePropertyChanged(()=>Settings);
        }
    }

    private DebugConfiguration _selectedDebugConfiguration;
    public DebugConfiguration SelectedDebugConfiguration
    {
        get => _selectedDebugConfiguration;
        set
        {
            if (_selectedDebugConfiguration == value) return;
            _selectedDebugConfiguration = value;
            // Example: a configuration named "Dev" gives "Dev Kopieroperationen". Null gives "
            // Kopieroperationen" with a leading space and hides the panel.
            CopyOperationTitle = value?.Name + " Kopieroperationen";
            CopyOperationVisible = value != null;
            RaisePropertyChanged(()=>SelectedDebugConfiguration);
        }
    }


    private bool _copyOperationVisible;
    public bool CopyOperationVisible
    {
        get => _copyOperationVisible;
        set
        {
            if (_copyOperationVisible == value) return;
            _copyOperationVisible = value;
            RaisePropertyChanged(()=>CopyOperationVisible);
        }
    }


    private string _copyOperationTitle;
    public string CopyOperationTitle
    {
        // Until a title is set, the getter stores and returns the generic default title.
        get => _copyOperationTitle ?? (_copyOperationTitle = "Kopieroperationen");
        set
        {
            if (_copyOperationTitle == value) return;
            _copyOperationTitle = value;
            RaisePropertyChanged(()=>CopyOperationTitle);
        }
    }
}
