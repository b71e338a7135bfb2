/*
 * Describes one extra folder copy applied after a debug version is installed.
 */
namespace ZENSANIA.LBG3DebugLauncher.Model
{
    public class CopyOperation
    {
        public string SourceDirectory { get; set; }
        public string RelativeDestinationDirectory { get; set; }
    }
}
