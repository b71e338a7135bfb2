/*
 * Holds the state of the version selection dialog as three bindable values: the settings, the
 * detected configurations and the chosen configuration. Each setter raises its change only when a
 * different reference is assigned.
 */
using System.Collections.Generic;
using ZENSANIA.LBG3DebugLauncher.Model;
using GalaSoft.MvvmLight;

namespace ZENSANIA.LBG3DebugLauncher.ViewModel;

/// <summary>
/// Offers the configurations that FindVersion detected; Selection is the one to add.
/// </summary>
public class VersionSelectorViewModel : ViewModelBase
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

    private List<DebugConfiguration> _configurations;
    public List<DebugConfiguration> Configurations
    {
        get => _configurations;
        set
        {
            // The list itself raises no change events, so the view updates only when a new list is
            // assigned; reassigning the same instance is ignored here.
            if (_configurations == value) return;
            _configurations = value;
            RaisePropertyChanged(()=>Configurations);
        }
    }

    private DebugConfiguration _selection;
    public DebugConfiguration Selection
    {
        get => _selection;
        set
        {
            if (_selection == value) return;
            _selection = value;
            RaisePropertyChanged(()=>Selection);
        }
    }
}
