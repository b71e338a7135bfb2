/*
 * Application settings: the debug configurations, the local and remote paths, the saved window
 * states and the last choices made.
 */
using System;
using System.Collections.Generic;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
	[Serializable]
	public class Settings
	{
		public List<DebugConfiguration> Configurations { get; set; }

		public string LocalDataPath { get; set; }

		public string RemoteVersionsPath { get; set; }

		public WindowStates WindowStates { get; set; } = new WindowStates();

		public bool DontCloseAfterStart { get; set; }

		public Guid? LastSelectedDatabase { get; set; }

		public string LastSelectedVersion { get; set; }

		public Settings()
		{
			Configurations = new List<DebugConfiguration>();
		}

		/// <summary>
		/// With false, Configurations stays null, unlike with the parameterless constructor.
		/// WindowStates is set by its initializer in every case.
		/// </summary>
		public Settings(bool init)
		{
			if (!init) return;

			LocalDataPath = @"C:\LeegooBuilderG3Debug";
			RemoteVersionsPath = @"Y:\Projekte\leegoo\DotNet Reimplementierung\bin\Versionen\";
			Configurations = new List<DebugConfiguration>
			{
				new DebugConfiguration(true)
			};
		}
	}
}
