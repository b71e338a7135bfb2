/*
 * Turns a WPF Color into a serializable object holding its channels as one text value, and parses
 * that text back. ConvertFrom writes alpha, red, green and blue as decimal numbers joined by the
 * separator. ConvertTo splits the text and rebuilds the color. Any parse failure is logged, and a
 * default Color is returned.
 */
using System;
using System.Windows.Media;
using Catel.Logging;

namespace Orc.Automation.Converters
{
    public class SerializableColor
    {
        public string Color { get; set; }
    }

    public class ColorSerializationConverter : SerializationValueConverterBase<Color, SerializableColor>
    {
        /// <summary>
        /// ConvertFrom and ConvertTo both use this one constant, so the text they write and read
        /// stays in step.
        /// </summary>
        private const char ArgbSeparator = ';';

        private static readonly ILog Log = LogManager.GetLogger(typeof(ColorSerializationConverter));

        public override object ConvertFrom(Color value)
        {
            // For example, opaque red (A=255, R=255, G=0, B=0) becomes "255;255;0;0".
            return new SerializableColor
                   {
                       Color = $"{value.A}{ArgbSeparator}{value.R}{ArgbSeparator}{value.G}{ArgbSeparator}{value.B}"
                   };
        }

        public override object ConvertTo(SerializableColor value)
        {
            var colorString = value.Color;

            try
            {
                // A null or empty string skips parsing and ends at the default Color below.
                if (!string.IsNullOrEmpty(colorString))
                {
                    var splitValues = colorString.Split(ArgbSeparator);

                    // Convert.ToByte throws on non-numeric text or values outside 0–255, and fewer
                    // than four parts throw on indexing; the catch handles both. Parts after the
                    // fourth are ignored.
                    return Color.FromArgb(Convert.ToByte(splitValues[0]), Convert.ToByte(splitValues[1]),
                        Convert.ToByte(splitValues[2]), Convert.ToByte(splitValues[3]));
                }
            }
            catch (Exception e)
            {
                Log.Error(e, "Cannot convert '{0}' to a color", colorString);
            }

            // Reached on empty input or after a caught exception.
            return new Color();
        }
    }
}
