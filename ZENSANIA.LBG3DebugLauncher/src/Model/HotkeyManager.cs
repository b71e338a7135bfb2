/*
 * Registers the application's keyboard shortcuts with HotkeyHelper. Every registration clears the
 * current set first. CreateAndRegisterHotkeys is the guarded entry point, while ReRegisterHotkeys
 * lets exceptions reach its caller.
 */
using System;
using System.Windows;
using System.Windows.Input;
using ZENSANIA.LBG3DebugLauncher.View;
using ZENSANIA.LBG3DebugLauncher.ViewModel;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Ioc;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
  public static class HotkeyManager
  {
    private static readonly ViewModelLocator _locator = new ViewModelLocator();

    /// <summary>
    /// Registration errors are shown in a message box instead of propagating.
    /// </summary>
    public static void CreateAndRegisterHotkeys()
    {
      try
      {
        RegisterHotkeys();
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message,"Fehler bei Hotkey registrierung");
      }
    }

    public static void ReRegisterHotkeys()
    {
      UnregisterHotkeys();
      RegisterHotkeys();
    }

    public static void UnregisterHotkeys()
    {
      HotkeyHelper.HotkeyHelper.UnregisterHotkeys();
    }

    private static void RegisterHotkeys()
    {
      UnregisterHotkeys();

      // Ctrl+W and Escape are given no window type. Each typed handler casts DataContext to the
      // view model matching its window type, so another DataContext throws InvalidCastException. A
      // null command is skipped. The two Enter bindings differ only by window type.
      HotkeyHelper.HotkeyHelper.AddHotkey(
        // Close Window
        new HotkeyHelper.Model.WindowHotkey(Key.W, window => { window.Close(); }, ModifierKeys.Control),
        // Close Window
        new HotkeyHelper.Model.WindowHotkey(Key.Escape, window => { window.Close(); }, ModifierKeys.None),
        // Delete Connection
        new HotkeyHelper.Model.WindowHotkey(Key.Delete,
          window => { ((MainViewModel)window.DataContext).Delete?.Execute(null);}, ModifierKeys.None, typeof(MainWindow)),
        // Auto start main window
        new HotkeyHelper.Model.WindowHotkey(Key.Enter,
          window => { ((MainViewModel)window.DataContext).AutoStart?.Execute(null);}, ModifierKeys.None, typeof(MainWindow)),

        // Auto start sql database selector
        new HotkeyHelper.Model.WindowHotkey(Key.Enter,
          window => { ((SqlDatabaseSelectorViewModel)window.DataContext).StartLeegoo?.Execute(null); }, ModifierKeys.None, typeof(SqlDatabaseSelector))
        );
    }
  }
}
