/*
 * Receives the Messenger messages that view models send to the main window, so they can drive busy
 * indicators, open dialogs, run code on the window's dispatcher and refocus the version grid
 * without touching the window. Most handlers move onto the dispatcher through InvokeIfRequired,
 * which runs the action inline when already on the UI thread. The constructor also titles the
 * window from the assembly version and forwards certain grid keys to the shared hotkey helper.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Catel.Windows.Threading;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using Fluent;
using GalaSoft.MvvmLight.Messaging;
using HotkeyHelper;
using Key = System.Windows.Input.Key;

namespace ZENSANIA.LBG3DebugLauncher.View
{
    /// <summary>
    ///     Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : RibbonWindow
    {
        public MainWindow()
        {
            InitializeComponent();

            HotkeyHelper.HotkeyHelper.RegisterHotekyHelper(this);

            // The tunnelling preview event lets the hotkey helper see Enter and Delete before the
            // grid's own handling of those keys; other keys pass through untouched.
            MainGrid.PreviewKeyDown += (sender, args) =>
            {
                if (args.Key == Key.Enter || args.Key == Key.Delete)
                {
                    HotkeyHelper.HotkeyHelper.OnKeyDown(args, this);
                }
            };


            Title = "LEEEGOO BUILDER G3 Debug Launcher " + Assembly.GetExecutingAssembly()?.GetName()?.Version?.ToString(3);

            MainGrid.Focus();

            Messenger.Default.Register<BusyIndicator>(this, message =>
            {
                Dispatcher.InvokeIfRequired(() =>
                {
                    Wpf.BusyIndicatorEasy.BusyIndicator busyIndicator = MainWindowBusyIndicator;

                    if (message.IndicatorType is BusyIndicator.Indicator.Grid)
                    {
                        busyIndicator = GridBusyIndicator;
                    }

                    if (message.Active)
                    {
                        busyIndicator.IsBusy = message.Active;
                        // A message without a current value shows an indeterminate animation; null
                        // min, max or text keep whatever the indicator already holds.
                        busyIndicator.IsIndeterminate = message.CurrentValue == null;
                        if (message.CurrentValue != null)
                        {
                            busyIndicator.CurrentProgressValue = (double)message.CurrentValue;
                        }

                        if (message.MinValue != null)
                        {
                            busyIndicator.MinValue = (double)message.MinValue;
                        }

                        if (message.MaxValue != null)
                        {
                            busyIndicator.MaxValue = (double)message.MaxValue;
                        }

                        if (message.Text != null)
                        {
                            busyIndicator.BusyContent = message.Text;
                        }
                    }
                    else
                    {
                        // Deactivation restores the defaults (indeterminate, range 0 to 100,
                        // standard text), so a later activation that leaves fields null does not
                        // inherit the last progress.
                        busyIndicator.IsBusy = false;
                        busyIndicator.IsIndeterminate = true;
                        busyIndicator.CurrentProgressValue = 0;
                        busyIndicator.MinValue = 0;
                        busyIndicator.MaxValue = 100;
                        busyIndicator.BusyContent = "Arbeite..";
                    }
                }, DispatcherPriority.Normal);
            }, false);

            Messenger.Default.Register<OpenDialog>(this, message =>
            {
                Type type = message.View;

                if (type != null)
                {
                    // This handler is not dispatched, so it runs on the sending thread. The view
                    // type needs a public parameterless constructor, and ShowDialog blocks until
                    // the dialog closes, so the sender can read DialogResult right after Send
                    // returns.
                    Window window = (Window)Activator.CreateInstance(type);
                    window.Owner = this;

                    window.DataContext = message.ViewModel;

                    message.DialogResult = window.ShowDialog();
                }
            }, false);

            Messenger.Default.Register<ModifyMainWindow>(this, message =>
            {
                Dispatcher.InvokeIfRequired(() =>
                {
                    message.Action.Invoke(this);
                });
            }, false);

            Messenger.Default.Register<OpenWindowAsDialog>(this, message =>
            {
                Dispatcher.InvokeIfRequired(() =>
                {
                    message.Window.Owner = this;
                    message.Window.ShowDialog();
                });
            }, false);

            Messenger.Default.Register<ExecuteTaskInMainViewDispatcher>(this, message =>
            {
                if (message.UseBeginInvoke)
                {
                    // BeginInvoke queues the action and returns at once; the other path waits for
                    // it, which MainViewModel.LoadVersions relies on to see its result after Send.
                    Dispatcher.BeginInvokeIfRequired(message?.Action);
                }
                else
                {
                    Dispatcher.InvokeIfRequired(message?.Action);
                }
            }, false);

            Messenger.Default.Register<FocusConfigurationGridRow>(this, row =>
            {
                MainGrid.FocusSelectedRow();
            }, false);
        }
    }
}
