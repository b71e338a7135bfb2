/*
 * Message types sent through the MVVM Light Messenger. Receivers tell them apart by type, so the
 * two empty classes carry meaning through their type alone.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
  public class ModifyMainWindow
  {
    public Action<Window> Action { get; set; }

    public ModifyMainWindow(Action<Window> action)
    {
      Action = action;
    }
  }

  public class OpenDialog
  {
    public bool? DialogResult { get; set; }

    public Type View { get; set; }

    public ViewModelBase ViewModel { get; set; }

    public OpenDialog(Type view, ViewModelBase viewModel)
    {
      this.View = view;
      this.ViewModel = viewModel;
    }
  }

  public class OpenWindowAsDialog
  {
    public Window Window { get; set; }

    public OpenWindowAsDialog(Window window)
    {
      Window = window;
    }
  }

  public class ExecuteTaskInMainViewDispatcher
  {
    public Action Action { get; set; }

    public bool UseBeginInvoke { get; set; }
    /// <summary>
    /// The flag is only stored here; how it is applied is left to the receiver.
    /// </summary>
    public ExecuteTaskInMainViewDispatcher(Action action, bool useBeginInvoke = false)
    {
      Action = action;
      UseBeginInvoke = useBeginInvoke;
    }
  }

  public class BusyIndicator
  {
    public enum Indicator
    {
      MainWindow,
      Grid,
    }
    
    public bool Active { get; set; }

    /// <summary>
    /// Nullable, so a message can leave the progress values unset, as BusyIndicator(true) and
    /// BusyIndicator(false) do.
    /// </summary>
    public double? CurrentValue { get; set; }

    public Indicator? IndicatorType { get; set; }

    public double? MaxValue { get; set; }

    public double? MinValue { get; set; }

    public string Text { get; set; }
    
    /// <summary>
    /// This constructor always sets IndicatorType, defaulting to MainWindow. The parameterless one
    /// leaves IndicatorType null and Active false.
    /// </summary>
    public BusyIndicator(bool active, Indicator indicator = Indicator.MainWindow)
    {
      Active = active;
      IndicatorType = indicator;
    }

    public BusyIndicator()
    {
    }
  }
  public class FocusSqlSelectorGridRow
  {

  }
  public class FocusConfigurationGridRow
  {

  }
}
