/*
 * Copies the four corner radii of a WPF CornerRadius into a plain class with settable double
 * properties, and back again. Each direction copies the values field by field under the same
 * names, without validation or rounding.
 */
using System.Windows;

namespace Orc.Automation.Converters
{
    public class SerializableCornerRadius
    {
        /// <summary>
        /// Public get and set on each corner let a serializer fill the object.
        /// </summary>
        public double TopLeft { get; set; }

        public double BottomLeft { get; set; }

        public double TopRight { get; set; }

        public double BottomRight { get; set; }
    }

    public class CornerRadiusSerializationConverter : SerializationValueConverterBase<CornerRadius, SerializableCornerRadius>
    {
        public override object ConvertFrom(CornerRadius value)
        {
            return new SerializableCornerRadius()
            {
                TopLeft = value.TopLeft,
                BottomLeft = value.BottomLeft,
                TopRight = value.TopRight,
                BottomRight = value.BottomRight
            };
        }

        public override object ConvertTo(SerializableCornerRadius value)
        {
            // Values are matched by property name, so the two types may declare the corners in
            // different orders.
            return new CornerRadius()
            {
                TopLeft = value.TopLeft,
                BottomLeft = value.BottomLeft,
                TopRight = value.TopRight,
                BottomRight = value.BottomRight
            };
        }
    }
}
