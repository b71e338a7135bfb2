/*
 * Holds the settings of one build kind: where its versions come from, how they are installed
 * locally and which executables they contain. Settings keeps a list of these.
 */
using System;
using System.Collections.Generic;

namespace ZENSANIA.LBG3DebugLauncher.Model
{
    [Serializable]
    public class DebugConfiguration
    {
        public bool Active { get; set; }

        public bool IsLeegoo { get; set; }

        public bool OnlyOneLocalVersion { get; set; }

        public string Name { get; set; }

        public string DisplayName { get; set; }

        public string RelaivePathToExecutable { get; set; }

        public string RelativePathToVersioningFile { get; set; }
        public string RemotePath { get; set; }

        public string PathToReleaseZip { get; set; }

        /// <summary>
        /// Starts as an empty list, so an unconfigured instance runs no extra copy operations.
        /// </summary>
        public List<CopyOperation> CopyOperations { get; set; } = new List<CopyOperation>();

        public DebugConfiguration()
        {

        }

        /// <summary>
        /// With false this behaves like the parameterless constructor. With true it fills in the
        /// built-in debug profile used by Settings(true) and leaves PathToReleaseZip blank, so
        /// installs use the folder copy.
        /// </summary>
        public DebugConfiguration(bool init)
        {
            if (!init) return;

            Active = true;
            IsLeegoo = true;
            OnlyOneLocalVersion = true;
            Name = "LeegooBuilderG3Debug";
            RemotePath = @"y:\Projekte\leegoo\DotNet Reimplementierung\bin\Versionen\Entwicklung_Debug\";
            RelaivePathToExecutable = @"Binaries\LeegooBuilderG3Launcher.exe";
            RelativePathToVersioningFile = @"Binaries\bin\ZENSANIA.LeegooBuilder.Client.GUI.Shell.exe";
        }
    }
}
