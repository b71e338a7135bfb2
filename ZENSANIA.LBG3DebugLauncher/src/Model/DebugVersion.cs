/*
 * Describes one available debug build: its folder, executable, build info and the configuration it
 * belongs to.
 */
namespace ZENSANIA.LBG3DebugLauncher.Model
{
    public class DebugVersion
    {
        public string Name { get; set; }

        public string Path { get; set; }

        public string ExecutablePath { get; set; }

        /// <summary>
        /// Recomputed from Path on every read; Path.Combine throws when Path is null.
        /// </summary>
        public string StartLeegooPath => System.IO.Path.Combine(Path,"Binaries","bin", "ZENSANIA.LeegooBuilder.Client.GUI.Shell.exe");

        public DataTransfer.DTO.Releaser.BuildInfo BuildInfo { get; set; }

        public bool OnlyRemote { get; set; }

        public DebugConfiguration DebugConfiguration { get; set; }
    }
}
