/*
 * Installs a debug build into a local folder on a background task. It picks and empties the target
 * folder, then fills it either by copying the build's directory or by extracting a release zip. It
 * then runs the configured extra copy operations and writes build info when none was copied along.
 * Busy state and progress go out as BusyIndicator messages on the default Messenger. The caller
 * gets no task back, so completion shows only through onSuccess, and failure through a message box
 * or the result validation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows;
using ZENSANIA.DataTransfer.DTO.Common;
using ZENSANIA.DataTransfer.DTO.Releaser;
using ZENSANIA.FileManagementHelper;
using ZENSANIA.FileManagementHelper.Model;
using ZENSANIA.LBG3DebugLauncher.Model;
using ZENSANIA.SerializeHelper;
using GalaSoft.MvvmLight.Messaging;

namespace ZENSANIA.LBG3DebugLauncher.Helper
{
    public static class DebugVersionCopyHelper
    {
        /// <summary>
        /// Returns as soon as the work is queued. onSuccess runs on the worker thread, and only
        /// after every step succeeded; it does not run on a failed status or an exception.
        /// </summary>
        public static void CopyDebugVersionToLocalAsync(DebugVersion version, Settings settings, Action onSuccess = null)
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
            {
                // Sent before any file work, with Active true and IndicatorType set to MainWindow
                // by the constructor default.
                Messenger.Default.Send(new BusyIndicator(true));

                try
                {
                    // With OnlyOneLocalVersion the folder is always "Current"; otherwise a
                    // 14-digit yyyyMMddHHmmss stamp of the build, or of the copy when the build
                    // has no creation time, which sorts by time.
                    var destinationDirName = version.DebugConfiguration.OnlyOneLocalVersion ? "Current" : (version.BuildInfo.Created ?? DateTime.Now).ToString("yyyyMMddHHmmss");


                    // The trailing backslash makes this a directory path. With the defaults from
                    // Settings(true) and DebugConfiguration(true) it is
                    // C:\LeegooBuilderG3Debug\LeegooBuilderG3Debug\Current\.
                    var localPath = Path.Combine(settings.LocalDataPath, version.DebugConfiguration.Name, destinationDirName + @"\");

                    // An existing folder of that name is removed with everything in it. A
                    // reinstall of the same build, or any install under Current, therefore starts
                    // empty instead of mixing old and new files.
                    if (Directory.Exists(localPath))
                    {
                        Directory.Delete(localPath, true);
                    }

                    Directory.CreateDirectory(localPath);

                    OperationResult status;

                    // A blank zip path selects a plain copy of the version's folder. Otherwise the
                    // zip is extracted and version.Path is not read.
                    if (string.IsNullOrWhiteSpace(version.DebugConfiguration.PathToReleaseZip))
                    {

                        status = Copier.CopyMoveFiles(new List<ICopyElement>
                    {
                        new DirectoryToCopy(version.Path),
                    },
                        localPath,
                    new CopyFilesSettings
                    {
                        OnPercentCompleted = progress =>
                        {
                            // Progress updates use the parameterless constructor, so IndicatorType
                            // stays null while the percent, the 0 to 100 range and the megabyte
                            // counts are filled in.
                            Messenger.Default.Send(new BusyIndicator()
                            {
                                Active = true,
                                CurrentValue = progress.Percent,
                                MinValue = 0,
                                MaxValue = 100,
                                Text = $"Kopiere {progress.Percent}% ({progress.CurrentMegaByte}MB/{progress.MegaByteTotal}MB)"
                            });


                        }
                    });
                    }
                    else
                    {
                        status = DeCompressor.DecompressFile(version.DebugConfiguration.PathToReleaseZip, localPath, new DeCompressorSettings
                        {
                            OverwriteOnExtract = true,
                            OnPercentCompleted = progress =>
                            {
                                Messenger.Default.Send(new BusyIndicator()
                                {
                                    Active = true,
                                    CurrentValue = progress.Percent,
                                    MinValue = 0,
                                    MaxValue = 100,
                                    Text = $"Entpacke {progress.Percent}% ({progress.CurrentEntry}/{progress.TotalEntries} Datei(en))"
                                });
                            }
                        });
                    }

                    // A failed main copy shows the result text and clears the indicator itself
                    // before returning, because the return skips the clear at the end of the task.
                    if (!status.Successful)
                    {
                        MessageBox.Show(status.ToString(), "Fehler");
                        Messenger.Default.Send(new BusyIndicator(false));
                        return;
                    }

                    // The pattern admits only a non-null list with at least one entry, so an empty
                    // list is skipped just like null.
                    if (version?.DebugConfiguration?.CopyOperations is not null and { Count: > 0 })
                    {
                        foreach (var operation in version.DebugConfiguration.CopyOperations)
                        {
                            // A blank relative directory targets the install root. Otherwise the
                            // relative directory is combined under it, so "Binaries" gives
                            // localPath\Binaries.
                            var destinationPath = string.IsNullOrWhiteSpace(operation.RelativeDestinationDirectory) ? localPath : Path.Combine(localPath, operation.RelativeDestinationDirectory);

                            // Operations run in list order with Overwrite set, so a later
                            // operation replaces files of the same name from the main copy and
                            // from earlier operations.
                            status = Copier.CopyMoveFiles(new List<ICopyElement>
                            {
                                new DirectoryToCopy(operation.SourceDirectory),
                            },
                                destinationPath,
                            new CopyFilesSettings
                            {
                                Overwrite = true,
                                OnPercentCompleted = progress =>
                                {
                                    Messenger.Default.Send(new BusyIndicator()
                                    {
                                        Active = true,
                                        CurrentValue = progress.Percent,
                                        MinValue = 0,
                                        MaxValue = 100,
                                        Text = $"Fähre Kopieroperation aus {progress.Percent}% ({progress.CurrentMegaByte}MB/{progress.MegaByteTotal}MB)"
                                    });
                                }
                            });

                            // A failed operation ends the install like a failed main copy.
                            if (!status.ValidateOperationResult())
                            {
                                Messenger.Default.Send(new BusyIndicator(false));
                                return;
                            }
                        }
                    }

                    // Build info is written only when the copied content brings no BuildInfo.json
                    // of its own, so a shipped file is kept.
                    if (!File.Exists(Path.Combine(localPath,"BuildInfo.json")))
                    {
                        new Serializer().SaveObjectToJson(version.BuildInfo, localPath, null);
                    }

                    onSuccess?.Invoke();
                }
                catch (Exception ex)
                {
                    // Any exception, including one thrown by onSuccess, is wrapped in a failed
                    // OperationResult and passed to ValidateOperationResult. Execution then
                    // continues to the final indicator clear.
                    new OperationResult(ex, false).ValidateOperationResult();
                }


                // Reached after success or an exception, but not after the failed-status returns
                // above.
                Messenger.Default.Send(new BusyIndicator(false));
            });



        }
    }
}
