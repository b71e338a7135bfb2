/*
 * Loads the stored settings into the shared StaticAppSettings holder at startup, falling back to
 * new defaults, then registers global hotkeys; on exit the same holder is written back.
 */
using System.Windows;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;

namespace ZENSANIA.LBG3DebugLauncher;

/// <summary>
///     Interaction logic for App.xaml
/// </summary>
public partial class App : Application
{
    private void App_OnStartup(object sender, StartupEventArgs e)
    {
        StaticAppSettings.Settings = StaticAppSettings.AppSettingsHelper.LoadSettings(null);

        if (StaticAppSettings.Settings == null)
        {
            // A null result from LoadSettings leads here. The defaults are saved at once, so the
            // next start finds them.
            CreateDefaultSettings();
        }

        HotkeyManager.CreateAndRegisterHotkeys();
    }

    private void App_OnExit(object sender, ExitEventArgs e)
    {
        StaticAppSettings.AppSettingsHelper.SaveSettings(StaticAppSettings.Settings);
    }

    private void CreateDefaultSettings()
    {
        Settings settings = new Settings(true);
        StaticAppSettings.Settings = settings;
        StaticAppSettings.AppSettingsHelper.SaveSettings(settings);
    }
}
