/*
 * A window base class that restores its size, position and state from the app settings when it is
 * initialized. It records them again when closing, keyed by the window's type name.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using ZENSANIA.LBG3DebugLauncher.Helper;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
	public class SaveStateWindow : Window
	{
		protected override void OnInitialized(EventArgs e)
		{
			StaticAppSettings.Settings.WindowStates.States
				.FirstOrDefault(x => x.WindowName == GetType()?.Name)
				?.RestoreState(this);
			base.OnInitialized(e);
		}

		protected override void OnClosing(CancelEventArgs e)
		{
			// Removing every entry with this name before adding keeps one entry per window type in
			// the in-memory settings.
			StaticAppSettings.Settings.WindowStates.States.RemoveAll(x => x.WindowName == GetType()?.Name);
			StaticAppSettings.Settings.WindowStates.States.Add(new WindowState().GetState(this));

			base.OnClosing(e);
		}
	}
}
