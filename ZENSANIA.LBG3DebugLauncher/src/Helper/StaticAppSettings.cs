using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SquirrelReleaseHelperStandard;

namespace ZENSANIA.LBG3DebugLauncher.Helper
{
    /// <summary>
    /// The live settings and the helpers that every part of the launcher shares.
    /// </summary>
    public static class StaticAppSettings
    {
        /// <summary>
        /// Where the update packages of the launcher are published.
        /// </summary>
        private const string ReleasesFolder = @"Y:\Releases\LBG3DebugLauncher\";

        public static Settings Settings { get; set; }

        public static AppSettingsHelper AppSettingsHelper { get; } = new AppSettingsHelper();

        public static SquirrelUpdateHelper SquirrelUpdateHelper { get; } = new SquirrelUpdateHelper(ReleasesFolder);

        public static void SaveSettings()
        {
            AppSettingsHelper.SaveSettings(Settings);
        }
    }
}
