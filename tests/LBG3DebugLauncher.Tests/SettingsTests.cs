/*
 * Checks that settings survive a save and reload through the file at SettingsPath. It also checks
 * that the ribbon's DontClose is stored at once and that the settings view titles the copy section
 * after the selected configuration.
 */
using System;
using System.Collections.Generic;
using Xunit;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;

namespace LBG3DebugLauncher.Tests
{
    public class SettingsTests : LauncherTestBase
    {
        [Fact]
        public void SaveSettings_ThenLoadSettings_KeepsWhatTheLauncherStores()
        {
            // The test's new temporary folder holds no settings file yet, so loading gives null.
            // SaveSettings below takes no path and is expected to write this same file.
            Assert.Null(StaticAppSettings.AppSettingsHelper.LoadSettings(SettingsPath));

            var database = Guid.NewGuid();
            // Settings(true) holds exactly one configuration, as Assert.Single below requires, and
            // that configuration receives the copy operation.
            var settings = new Settings(true) { LastSelectedDatabase = database, LastSelectedVersion = @"C:\Debug\Current" };
            settings.Configurations[0].CopyOperations.Add(new CopyOperation { SourceDirectory = @"C:\Lizenz", RelativeDestinationDirectory = "Binaries" });
            settings.WindowStates.States.Add(new WindowState { WindowName = "MainWindow", Width = 900, Left = 10, State = 2 });
            StaticAppSettings.AppSettingsHelper.SaveSettings(settings);

            var loaded = StaticAppSettings.AppSettingsHelper.LoadSettings(SettingsPath);

            var configuration = Assert.Single(loaded.Configurations);
            Assert.Equal(settings.Configurations[0].RemotePath, configuration.RemotePath);
            var copyOperation = Assert.Single(configuration.CopyOperations);
            Assert.Equal("Binaries", copyOperation.RelativeDestinationDirectory);
            var windowState = Assert.Single(loaded.WindowStates.States);
            // Width is compared as a double, and Left is not checked.
            Assert.Equal(("MainWindow", 900d, 2), (windowState.WindowName, windowState.Width, windowState.State));
            Assert.Equal(database, loaded.LastSelectedDatabase);
            Assert.Equal(@"C:\Debug\Current", loaded.LastSelectedVersion);
        }

        [Fact]
        public void DontClose_IsWrittenToTheSettingsFileAtOnce()
        {
            // Negating the current value ensures a change whatever the default is. The value is
            // then read straight from the file with no explicit save.
            var dontClose = !Locator.Ribbon.DontClose;

            Locator.Ribbon.DontClose = dontClose;

            Assert.Equal(dontClose, StaticAppSettings.AppSettingsHelper.LoadSettings(SettingsPath).DontCloseAfterStart);
        }

        [Fact]
        public void SelectedDebugConfiguration_TitlesAndShowsTheCopySection()
        {
            var settingsViewModel = Locator.Settings;

            settingsViewModel.SelectedDebugConfiguration = new DebugConfiguration { Name = "Debug" };
            // The title is the configuration name followed by Kopieroperationen, and clearing the
            // selection hides the section.
            Assert.Equal("Debug Kopieroperationen", settingsViewModel.CopyOperationTitle);
            Assert.True(settingsViewModel.CopyOperationVisible);

            settingsViewModel.SelectedDebugConfiguration = null;
            Assert.False(settingsViewModel.CopyOperationVisible);
        }
    }
}
