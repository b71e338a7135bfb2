/*
 * Assembles the launchable debug versions from the settings and manages the local copies. For each
 * active configuration, in settings order, GetAllVersions adds the local copies found under
 * LocalDataPath\<Name> and then the remote build. The private helpers fill each DebugVersion with
 * its executable path and a BuildInfo, read from BuildInfo.json or, for the remote build, taken
 * from the versioning file. IO and access errors while listing give an empty list or no remote
 * entry rather than an exception, and the class keeps no state between calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using ZENSANIA.DataTransfer.DTO.Common;
using ZENSANIA.DataTransfer.DTO.Releaser;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SerializeHelper;

namespace ZENSANIA.LBG3DebugLauncher.Helper
{
    /// <summary>
    /// Reads what DebugVersionCopyHelper writes: one folder per local copy under
    /// LocalDataPath\&lt;configuration name&gt;, each with its BuildInfo.json.
    /// </summary>
    public static class DebugVersionHelper
    {
        private const string BuildInfoFileName = "BuildInfo.json";

        /// <summary>
        /// For each active configuration its local copies, newest first, then its remote build
        /// unless a local copy holds that build. Folders that are missing or cannot be read are
        /// skipped.
        /// </summary>
        public static List<DebugVersion> GetAllVersions(Settings settings)
        {
            var versions = new List<DebugVersion>();

            foreach (var configuration in settings.Configurations.Where(x => x.Active))
            {
                var localVersions = GetLocalVersions(settings, configuration);
                versions.AddRange(localVersions);

                var remoteVersion = GetRemoteVersion(configuration);
                // A remote build is left out only when some local copy has a non-null Created
                // equal to the remote one: with local copies created at A and B and a remote
                // created at A, the remote is dropped, while a remote without BuildInfo or Created
                // always stays, since null never matches.
                if (remoteVersion != null && !localVersions.Any(x => x.BuildInfo?.Created != null && x.BuildInfo.Created == remoteVersion.BuildInfo?.Created))
                {
                    versions.Add(remoteVersion);
                }
            }

            return versions;
        }

        /// <summary>
        /// Each subfolder that holds the launcher executable becomes a configuration named after
        /// the folder.
        /// </summary>
        public static List<DebugConfiguration> DetectVersionsAt(string path)
        {
            if (!Directory.Exists(path))
            {
                return new List<DebugConfiguration>();
            }

            // Every subfolder is checked against the relative executable path that a new
            // DebugConfiguration(true) carries.
            var relativeExecutablePath = new DebugConfiguration(true).RelaivePathToExecutable;

            // Only the direct subfolders are searched; for a subfolder Main under C:\Builds that
            // holds the executable, Name and DisplayName become "Main" and RemotePath
            // "C:\Builds\Main\" with the trailing separator.
            return Directory.GetDirectories(path)
                .Where(directory => File.Exists(Path.Combine(directory, relativeExecutablePath)))
                .Select(directory => new DebugConfiguration(true)
                {
                    Name = Path.GetFileName(directory),
                    DisplayName = Path.GetFileName(directory),
                    RemotePath = directory + Path.DirectorySeparatorChar
                })
                .ToList();
        }

        /// <summary>
        /// Deletes the local copy with all it holds; the remote share is never deleted.
        /// </summary>
        public static OperationResult DeleteLocalVersion(DebugVersion version)
        {
            // A remote-only version has the share as its Path, so without this check the Delete
            // below would remove the share itself.
            if (version.OnlyRemote)
            {
                return new OperationResult(false, "Eine Version, die nur entfernt vorliegt, kann nicht gelöscht werden.");
            }

            try
            {
                // Recursive, because a folder that is not empty would otherwise throw an
                // IOException.
                Directory.Delete(version.Path, true);
                return new OperationResult();
            }
            catch (Exception ex)
            {
                return new OperationResult(ex, false);
            }
        }

        private static List<DebugVersion> GetLocalVersions(Settings settings, DebugConfiguration configuration)
        {
            try
            {
                // The folder is named after Name, not DisplayName.
                var configurationPath = Path.Combine(settings.LocalDataPath, configuration.Name);
                if (!Directory.Exists(configurationPath))
                {
                    return new List<DebugVersion>();
                }

                // Every subfolder counts as a copy, whether or not it holds the executable;
                // descending order puts the newest first and copies without a Created value last,
                // as null sorts below any date.
                return Directory.GetDirectories(configurationPath)
                    .Select(directory => new DebugVersion
                    {
                        Name = DisplayName(configuration),
                        Path = directory,
                        ExecutablePath = Path.Combine(directory, configuration.RelaivePathToExecutable),
                        BuildInfo = ReadBuildInfo(directory),
                        OnlyRemote = false,
                        DebugConfiguration = configuration
                    })
                    .OrderByDescending(x => x.BuildInfo?.Created)
                    .ToList();
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                // An IO or access error anywhere, including while reading one BuildInfo.json,
                // drops all local copies of this configuration, not just one folder; other
                // exception types pass on to the caller.
                return new List<DebugVersion>();
            }
        }

        private static DebugVersion GetRemoteVersion(DebugConfiguration configuration)
        {
            try
            {
                // With no release zip set, the build counts as available when RemotePath exists;
                // with one set, only the zip file is checked and RemotePath may be missing.
                var available = string.IsNullOrWhiteSpace(configuration.PathToReleaseZip)
                    ? Directory.Exists(configuration.RemotePath)
                    : File.Exists(configuration.PathToReleaseZip);
                if (!available)
                {
                    return null;
                }

                // BuildInfo.json in RemotePath wins; without it the versioning file supplies the
                // name, version and time.
                return new DebugVersion
                {
                    Name = DisplayName(configuration),
                    Path = configuration.RemotePath,
                    ExecutablePath = Path.Combine(configuration.RemotePath, configuration.RelaivePathToExecutable),
                    BuildInfo = ReadBuildInfo(configuration.RemotePath) ?? BuildInfoFromVersioningFile(configuration),
                    OnlyRemote = true,
                    DebugConfiguration = configuration
                };
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
            {
                return null;
            }
        }

        private static string DisplayName(DebugConfiguration configuration)
        {
            // A DisplayName of only spaces is kept; only a null or empty one falls back to Name.
            return string.IsNullOrEmpty(configuration.DisplayName) ? configuration.Name : configuration.DisplayName;
        }

        private static BuildInfo ReadBuildInfo(string directory)
        {
            var path = Path.Combine(directory, BuildInfoFileName);
            return File.Exists(path) ? new Serializer().LoadObjectFromJson<BuildInfo>(path) : null;
        }

        private static BuildInfo BuildInfoFromVersioningFile(DebugConfiguration configuration)
        {
            var path = Path.Combine(configuration.RemotePath, configuration.RelativePathToVersioningFile);
            if (!File.Exists(path))
            {
                return null;
            }

            // FileVersion is null when the file carries no version resource, and Created is the
            // file's last write time in local time.
            return new BuildInfo
            {
                Name = configuration.Name,
                Version = FileVersionInfo.GetVersionInfo(path).FileVersion,
                Created = File.GetLastWriteTime(path)
            };
        }
    }
}
