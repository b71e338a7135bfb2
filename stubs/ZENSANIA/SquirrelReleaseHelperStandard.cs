// Stand-in for the maker's own ZENSANIA.SquirrelReleaseHelperStandard library and the update
// framework behind it, which cannot be had: it looks for "<name>-<version>-full.nupkg" packages in
// a releases folder and copies the newest into a "packages" folder beside the program. Applying
// the package is the update framework's part and is not rebuilt.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using ZENSANIA.DataTransfer.DTO.Common;
using ZENSANIA.SquirrelReleaseHelperStandard.Model;

namespace ZENSANIA.SquirrelReleaseHelperStandard.Model
{
    public class CheckUpdateReturnParameter : OperationResult
    {
        public CheckUpdateReturnParameter()
        {
        }

        public CheckUpdateReturnParameter(bool successful, string message) : base(successful, message)
        {
        }

        public bool NewVersionAvailable { get; set; }

        public Version FutureVersion { get; set; }
    }

    public class UpdateProgress
    {
        public int Progress { get; set; }
    }
}

namespace ZENSANIA.SquirrelReleaseHelperStandard
{
    public class SquirrelUpdateHelper
    {
        private const string PackageSuffix = "-full.nupkg";

        private readonly string _releasesFolder;

        public SquirrelUpdateHelper(string releasesFolder)
        {
            _releasesFolder = releasesFolder;
        }

        public CheckUpdateReturnParameter CheckForUpdate(out CheckUpdateReturnParameter result)
        {
            if (!Directory.Exists(_releasesFolder))
            {
                result = new CheckUpdateReturnParameter(false, $"Das Release-Verzeichnis '{_releasesFolder}' wurde nicht gefunden.");
                return result;
            }

            var newest = NewestPackage();
            var current = Assembly.GetEntryAssembly()?.GetName().Version;
            result = new CheckUpdateReturnParameter
            {
                NewVersionAvailable = newest.Version != null && (current == null || newest.Version > current),
                FutureVersion = newest.Version
            };
            return result;
        }

        /// <summary>
        /// Copies the newest package on a background task, then calls onFinished with the result.
        /// </summary>
        public void UpdateWithProgress(Action<UpdateProgress> onProgress, Action<OperationResult> onFinished)
        {
            Task.Run(() =>
            {
                try
                {
                    var source = NewestPackage().File;
                    var targetFolder = Path.Combine(AppContext.BaseDirectory, "packages");
                    Directory.CreateDirectory(targetFolder);

                    using (var input = File.OpenRead(source))
                    using (var output = File.Create(Path.Combine(targetFolder, Path.GetFileName(source))))
                    {
                        var buffer = new byte[81920];
                        int read;
                        while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
                        {
                            output.Write(buffer, 0, read);
                            onProgress(new UpdateProgress { Progress = input.Length == 0 ? 100 : (int)(input.Position * 100 / input.Length) });
                        }
                    }

                    onFinished(new OperationResult());
                }
                catch (Exception ex)
                {
                    onFinished(new OperationResult(ex, false));
                }
            });
        }

        private (string File, Version Version) NewestPackage()
        {
            return Directory.GetFiles(_releasesFolder, "*" + PackageSuffix)
                .Select(file =>
                {
                    var name = Path.GetFileName(file);
                    var withoutSuffix = name.Substring(0, name.Length - PackageSuffix.Length);
                    Version.TryParse(withoutSuffix.Substring(withoutSuffix.LastIndexOf('-') + 1), out var version);
                    return (File: file, Version: version);
                })
                .Where(package => package.Version != null)
                .OrderByDescending(package => package.Version)
                .FirstOrDefault();
        }
    }
}
