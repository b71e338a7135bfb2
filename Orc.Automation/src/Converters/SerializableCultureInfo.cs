/*
 * Carries a culture only as its name string, for serialization.
 */
namespace Orc.Automation.Converters
{
    public class SerializableCultureInfo
    {
        public string CultureName { get; set; }
    }
}
