/*
 * Captures a window's size, position and state as nullable values and applies back only the ones
 * that are set. WindowStates wraps the list that Settings stores.
 */
using System;
using System.Collections.Generic;
using System.Windows;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
	[Serializable]
	public class WindowState
	{
		public string WindowName { get; set; }

		public double? Height { get; set; }

		public double? Left { get; set; }

		public int? State { get; set; }
		public double? Top { get; set; }
		public double? Width { get; set; }

		/// <summary>
		/// Returns this, so new WindowState().GetState(window) creates and fills an entry in one
		/// expression.
		/// </summary>
		public WindowState GetState(Window window)
		{
			WindowName = window.GetType()?.Name;
			Width = window.Width;
			Height = window.Height;
			Left = window.Left;
			Top = window.Top;
			// Stored as the enum's integer, so Maximized becomes 2, and cast back in RestoreState.
			State = (int)window.WindowState;

			return this;
		}

		public void RestoreState(Window window)
		{
			if (Width.HasValue)
			{
				window.Width = Width.Value;
			}

			if (Height.HasValue)
			{
				window.Height = Height.Value;
			}

			if (Left.HasValue)
			{
				window.Left = Left.Value;
				// A manual startup location keeps WPF from overriding the restored position with
				// its own placement.
				window.WindowStartupLocation = WindowStartupLocation.Manual;
			}

			if (Top.HasValue)
			{
				window.Top = Top.Value;
				window.WindowStartupLocation = WindowStartupLocation.Manual;
			}

			if (State.HasValue)
			{
				window.WindowState = (System.Windows.WindowState)State.Value;
			}
		}
	}

	[Serializable]
	public class WindowStates
	{
		public List<WindowState> States { get; set; } = new List<WindowState>();
	}
}
