// Stand-in for the maker's own ZENSANIA.FileManagementHelper library, which may not be fetched:
// copies folders and unpacks zip archives, reporting progress.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using ZENSANIA.DataTransfer.DTO.Common;
using ZENSANIA.FileManagementHelper.Model;

namespace ZENSANIA.FileManagementHelper.Model
{
    public interface ICopyElement
    {
        string Path { get; }
    }

    public class DirectoryToCopy : ICopyElement
    {
        public DirectoryToCopy(string path)
        {
            Path = path;
        }

        public string Path { get; }
    }

    public class CopyProgress
    {
        public int Percent { get; set; }

        public long CurrentMegaByte { get; set; }

        public long MegaByteTotal { get; set; }
    }

    public class CopyFilesSettings
    {
        public bool Overwrite { get; set; }

        public Action<CopyProgress> OnPercentCompleted { get; set; }
    }

    public class DeCompressProgress
    {
        public int Percent { get; set; }

        public int CurrentEntry { get; set; }

        public int TotalEntries { get; set; }
    }

    public class DeCompressorSettings
    {
        public bool OverwriteOnExtract { get; set; }

        public Action<DeCompressProgress> OnPercentCompleted { get; set; }
    }
}

namespace ZENSANIA.FileManagementHelper
{
    public static class Copier
    {
        private const long MegaByte = 1024 * 1024;

        /// <summary>
        /// Copies the contents of each directory, subfolders included, into destination.
        /// </summary>
        public static OperationResult CopyMoveFiles(List<ICopyElement> elements, string destination, CopyFilesSettings settings)
        {
            try
            {
                var files = elements
                    .SelectMany(element => Directory.GetFiles(element.Path, "*", SearchOption.AllDirectories)
                        .Select(file => (Source: file, Target: Path.Combine(destination, Path.GetRelativePath(element.Path, file)), Length: new FileInfo(file).Length)))
                    .ToList();
                var totalBytes = files.Sum(file => file.Length);
                long copiedBytes = 0;
                var lastPercent = -1;

                foreach (var file in files)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(file.Target));
                    File.Copy(file.Source, file.Target, settings.Overwrite);
                    copiedBytes += file.Length;

                    var percent = totalBytes == 0 ? 100 : (int)(copiedBytes * 100 / totalBytes);
                    if (percent != lastPercent)
                    {
                        lastPercent = percent;
                        settings.OnPercentCompleted?.Invoke(new CopyProgress
                        {
                            Percent = percent,
                            CurrentMegaByte = copiedBytes / MegaByte,
                            MegaByteTotal = totalBytes / MegaByte
                        });
                    }
                }

                return new OperationResult();
            }
            catch (Exception ex)
            {
                return new OperationResult(ex, false);
            }
        }
    }

    public static class DeCompressor
    {
        public static OperationResult DecompressFile(string zipFile, string destination, DeCompressorSettings settings)
        {
            try
            {
                using (var archive = ZipFile.OpenRead(zipFile))
                {
                    var total = archive.Entries.Count;
                    for (var index = 0; index < total; index++)
                    {
                        var entry = archive.Entries[index];
                        var target = Path.Combine(destination, entry.FullName);

                        // Entries without a name are folders.
                        if (string.IsNullOrEmpty(entry.Name))
                        {
                            Directory.CreateDirectory(target);
                        }
                        else
                        {
                            Directory.CreateDirectory(Path.GetDirectoryName(target));
                            entry.ExtractToFile(target, settings.OverwriteOnExtract);
                        }

                        settings.OnPercentCompleted?.Invoke(new DeCompressProgress
                        {
                            Percent = (index + 1) * 100 / total,
                            CurrentEntry = index + 1,
                            TotalEntries = total
                        });
                    }
                }

                return new OperationResult();
            }
            catch (Exception ex)
            {
                return new OperationResult(ex, false);
            }
        }
    }
}
