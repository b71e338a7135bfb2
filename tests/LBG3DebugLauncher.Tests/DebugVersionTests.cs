/*
 * Checks how the launcher lists debug versions from local copies and remote builds, remembers a
 * selection, finds version folders and deletes copies. Each test adds configurations to the fresh
 * StaticAppSettings.Settings from the base class and lays out BuildInfo files through MakeBuild.
 * It then calls Locator.Main or DebugVersionHelper and asserts on the result.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GalaSoft.MvvmLight.Messaging;
using Xunit;
using ZENSANIA.LBG3DebugLauncher.Helper;
using ZENSANIA.LBG3DebugLauncher.Model;

namespace LBG3DebugLauncher.Tests
{
    public class DebugVersionTests : LauncherTestBase
    {
        /// <summary>
        /// Fixed build times. LocalFolder turns January into the folder name 20240101080000, and
        /// the expected orders below follow from these dates.
        /// </summary>
        private static readonly DateTime January = new DateTime(2024, 1, 1, 8, 0, 0);
        private static readonly DateTime February = new DateTime(2024, 2, 1, 8, 0, 0);
        private static readonly DateTime March = new DateTime(2024, 3, 1, 8, 0, 0);

        /// <summary>
        /// RemotePath is Root/remote/&lt;name&gt; with a trailing separator, and no folder is made
        /// for it here. A configuration without a later MakeBuild therefore has nothing remote.
        /// </summary>
        private DebugConfiguration AddConfiguration(string name, bool active = true)
        {
            var configuration = new DebugConfiguration(true)
            {
                Name = name,
                Active = active,
                RemotePath = Path.Combine(Root, "remote", name) + Path.DirectorySeparatorChar
            };
            StaticAppSettings.Settings.Configurations.Add(configuration);
            return configuration;
        }

        private string LocalFolder(string configuration, DateTime created)
        {
            return Path.Combine(StaticAppSettings.Settings.LocalDataPath, configuration, created.ToString("yyyyMMddHHmmss"));
        }

        [Fact]
        public void LoadVersions_ListsLocalCopiesNewestFirstAndTheRemoteBuildNotYetCopied()
        {
            // Debug gets local copies from January and February and a remote build from March.
            // Inactive has a local and a remote build but is added as inactive, and Offline has no
            // folders. Neither adds to the expected three entries.
            var configuration = AddConfiguration("Debug");
            configuration.DisplayName = "Entwicklung";
            MakeBuild(LocalFolder("Debug", January), January);
            MakeBuild(LocalFolder("Debug", February), February);
            MakeBuild(configuration.RemotePath, March);
            MakeBuild(LocalFolder("Inactive", March), March);
            MakeBuild(Path.Combine(Root, "remote", "Inactive"), March);
            AddConfiguration("Inactive", active: false);
            AddConfiguration("Offline");

            Locator.Main.LoadVersions();

            var versions = Locator.Main.DebugVersions;
            // Local copies come first, newest first, then the remote build that has no local copy
            // yet.
            Assert.Equal(new DateTime?[] { February, January, March }, versions.Select(x => x.BuildInfo?.Created));
            // Every entry takes the configuration's DisplayName, not the Name that MakeBuild
            // writes into BuildInfo.
            Assert.All(versions, x => Assert.Equal("Entwicklung", x.Name));
            Assert.Equal(new[] { false, false, true }, versions.Select(x => x.OnlyRemote));
            Assert.Equal(configuration.RemotePath, versions[2].Path);
            Assert.Equal(LocalFolder("Debug", February), versions[0].Path);

            // A local copy with the same creation time as the remote build replaces the remote
            // entry, so the count stays at three and no entry is remote-only.
            MakeBuild(LocalFolder("Debug", March), March);
            Locator.Main.LoadVersions();

            Assert.Equal(3, Locator.Main.DebugVersions.Count);
            Assert.DoesNotContain(Locator.Main.DebugVersions, x => x.OnlyRemote);
        }

        [Fact]
        public void LoadVersions_RemoteWithoutBuildInfoIsDescribedByItsVersioningFile()
        {
            var configuration = AddConfiguration("Debug");
            // The remote folder holds no BuildInfo file, only an empty versioning file. Its last
            // write time becomes the entry's Created value, and the configuration name becomes the
            // BuildInfo name.
            var versioningFile = Path.Combine(configuration.RemotePath, configuration.RelativePathToVersioningFile);
            Directory.CreateDirectory(Path.GetDirectoryName(versioningFile));
            File.WriteAllText(versioningFile, "");
            File.SetLastWriteTime(versioningFile, March);

            Locator.Main.LoadVersions();

            var remote = Assert.Single(Locator.Main.DebugVersions);
            Assert.True(remote.OnlyRemote);
            Assert.Equal("Debug", remote.BuildInfo.Name);
            Assert.Equal(March, remote.BuildInfo.Created);
        }

        [Fact]
        public void SelectingAVersion_IsRememberedAndSelectedAgainAfterReload()
        {
            AddConfiguration("Debug");
            MakeBuild(LocalFolder("Debug", January), January);
            var path = MakeBuild(LocalFolder("Debug", February), February);
            Locator.Main.LoadVersions();

            Locator.Main.SelectedDebugVersion = Locator.Main.DebugVersions.Single(x => x.Path == path);
            // Clearing the selection leaves the stored LastSelectedVersion in place.
            Locator.Main.SelectedDebugVersion = null;
            Assert.Equal(path, StaticAppSettings.Settings.LastSelectedVersion);

            using var done = new ManualResetEventSlim();
            // The Grid busy indicator going inactive signals that the asynchronous load has
            // finished. The base class runs dispatcher actions at once, so no UI dispatcher is
            // needed.
            Messenger.Default.Register<BusyIndicator>(this, message =>
            {
                if (message.IndicatorType == BusyIndicator.Indicator.Grid && !message.Active) done.Set();
            });
            Locator.Main.LoadVersionsAsync();

            Assert.True(done.Wait(TimeSpan.FromSeconds(10)));
            Assert.Equal(path, Locator.Main.SelectedDebugVersion?.Path);
        }

        [Fact]
        public void DetectVersionsAt_TakesEachFolderHoldingTheLauncher()
        {
            var versionsPath = Path.Combine(Root, "versions");
            foreach (var name in new[] { "Entwicklung_Debug", "Test_Debug" })
            {
                // Only folders holding the launcher executable at RelaivePathToExecutable count,
                // so Dokumentation is left out.
                var executable = Path.Combine(versionsPath, name, new DebugConfiguration(true).RelaivePathToExecutable);
                Directory.CreateDirectory(Path.GetDirectoryName(executable));
                File.WriteAllText(executable, "");
            }
            Directory.CreateDirectory(Path.Combine(versionsPath, "Dokumentation"));

            var configurations = DebugVersionHelper.DetectVersionsAt(versionsPath).OrderBy(x => x.Name).ToList();

            Assert.Equal(new[] { "Entwicklung_Debug", "Test_Debug" }, configurations.Select(x => x.Name));
            Assert.Equal(Path.Combine(versionsPath, "Test_Debug") + Path.DirectorySeparatorChar, configurations[1].RemotePath);
            // A missing folder yields an empty result rather than an exception.
            Assert.Empty(DebugVersionHelper.DetectVersionsAt(Path.Combine(Root, "missing")));
        }

        [Fact]
        public void DeleteLocalVersion_RemovesTheCopyButNeverTheRemoteShare()
        {
            var local = MakeBuild(LocalFolder("Debug", January), January);
            var remote = MakeBuild(Path.Combine(Root, "remote", "Debug"), January);

            Assert.True(DebugVersionHelper.DeleteLocalVersion(new DebugVersion { Path = local }).Successful);
            Assert.False(Directory.Exists(local));

            // A version marked OnlyRemote is refused and its folder stays. Deleting a copy that is
            // already gone also reports failure.
            Assert.False(DebugVersionHelper.DeleteLocalVersion(new DebugVersion { Path = remote, OnlyRemote = true }).Successful);
            Assert.True(Directory.Exists(remote));

            Assert.False(DebugVersionHelper.DeleteLocalVersion(new DebugVersion { Path = local }).Successful);
        }
    }
}
