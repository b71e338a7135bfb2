namespace Orc.Automation.Converters
{
    /// <summary>
    /// Converts a value to its serializable form (ConvertFrom) and back (ConvertTo).
    /// </summary>
    public abstract class SerializationValueConverterBase<TValue, TSerializable>
    {
        public abstract object ConvertFrom(TValue value);

        public abstract object ConvertTo(TSerializable value);
    }
}
