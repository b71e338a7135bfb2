using System;
using System.IO;
using GalaSoft.MvvmLight.Messaging;
using Xunit;
using ZENSANIA.DataTransfer.DTO.Releaser;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.LBG3DebugLauncher.ViewModel;
using ZENSANIA.SerializeHelper;

namespace LBG3DebugLauncher.Tests
{
    /// <summary>
    /// The tests share StaticAppSettings and the locator's view models, so they run one at a time.
    /// </summary>
    [CollectionDefinition("Launcher", DisableParallelization = true)]
    public class LauncherCollection
    {
    }

    /// <summary>
    /// Each test gets its own temporary folder holding the settings file, and MainWindow's handling
    /// of ExecuteTaskInMainViewDispatcher: the action runs at once.
    /// </summary>
    [Collection("Launcher")]
    public abstract class LauncherTestBase : IDisposable
    {
        protected readonly ViewModelLocator Locator = new ViewModelLocator();
        protected readonly string Root = Path.Combine(Path.GetTempPath(), "LBG3Tests", Guid.NewGuid().ToString("N"));

        protected LauncherTestBase()
        {
            Directory.CreateDirectory(Root);
            StaticAppSettings.AppSettingsHelper.LoadSettings(SettingsPath);
            StaticAppSettings.Settings = new Settings { LocalDataPath = Path.Combine(Root, "local") };
            Messenger.Default.Register<ExecuteTaskInMainViewDispatcher>(this, message => message.Action());
        }

        protected string SettingsPath => Path.Combine(Root, "Settings.json");

        protected static string MakeBuild(string folder, DateTime created)
        {
            new Serializer().SaveObjectToJson(new BuildInfo { Name = "Build", Version = "1.0", Created = created }, folder, null);
            return folder;
        }

        public void Dispose()
        {
            Messenger.Default.Unregister(this);
            Directory.Delete(Root, true);
        }
    }
}
