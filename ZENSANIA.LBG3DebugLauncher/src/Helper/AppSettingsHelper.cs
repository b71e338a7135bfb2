using System;
using System.IO;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SerializeHelper;

namespace ZENSANIA.LBG3DebugLauncher.Helper
{
    /// <summary>
    /// Loads and saves the settings file; the path given to LoadSettings is remembered for saving.
    /// </summary>
    public class AppSettingsHelper
    {
        private static readonly string DefaultSettingsPath = Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "ZENSANIA", "LBG3DebugLauncher", "Settings.json");

        public string SettingsPath { get; private set; } = DefaultSettingsPath;

        /// <summary>
        /// Null means the default file. Returns null where the file is missing or cannot be read.
        /// </summary>
        public Settings LoadSettings(string path)
        {
            SettingsPath = path ?? DefaultSettingsPath;

            if (!File.Exists(SettingsPath))
            {
                return null;
            }

            try
            {
                return new Serializer().LoadObjectFromJson<Settings>(SettingsPath);
            }
            catch (Exception)
            {
                return null;
            }
        }

        public void SaveSettings(Settings settings)
        {
            new Serializer().SaveObjectToJson(settings, Path.GetDirectoryName(SettingsPath), Path.GetFileName(SettingsPath));
        }
    }
}
