namespace NORRIRA.Decoder.Messages.BraneNia.ProbeManager
{
    using System;
    using System.Globalization;

    /// <summary>
    /// A &lt;data&gt; element of a probe in probes.xml: the type of its items and how many there are.
    /// </summary>
    public class Data
    {
        private readonly DataType m_dataType;
        private readonly int m_items;

        public Data(DataType dataType, int items)
        {
            m_dataType = dataType;
            m_items = items;
        }

        public DataType DataType { get { return m_dataType; } }
        public int Items { get { return m_items; } }
    }

    /// <summary>
    /// Reads the type names of probes.xml: a <see cref="DataType"/> member's name, in any case; any other name is
    /// <see cref="DataType.Error"/>.
    /// </summary>
    public static class DataTypeUtility
    {
        public static DataType String2DataType(string name)
        {
            DataType type;
            if (!string.IsNullOrEmpty(name) && System.Enum.TryParse(name.Trim(), true, out type)
                && System.Enum.IsDefined(typeof(DataType), type) && type != DataType.Undefined && type != DataType.Error)
            {
                return type;
            }

            return DataType.Error;
        }
    }

    /// <summary>
    /// One value that <see cref="Decoder"/> read: a number or a text. A number is written in hexadecimal (the text
    /// decoder puts "0x" before it where it names an enum's member).
    /// </summary>
    public class DecodedValue
    {
        private readonly object m_value;

        public DecodedValue(sbyte value) { m_value = value; }
        public DecodedValue(byte value) { m_value = value; }
        public DecodedValue(short value) { m_value = value; }
        public DecodedValue(ushort value) { m_value = value; }
        public DecodedValue(int value) { m_value = value; }
        public DecodedValue(uint value) { m_value = value; }
        public DecodedValue(long value) { m_value = value; }
        public DecodedValue(ulong value) { m_value = value; }
        public DecodedValue(string value) { m_value = value; }

        public object Value { get { return m_value; } }

        public override string ToString()
        {
            if (m_value is string)
            {
                return (string)m_value;
            }

            return string.Format(CultureInfo.InvariantCulture, "{0:X}", m_value);
        }

        /// <summary>
        /// The name that the enum gives this value, as " (name)".
        /// </summary>
        public string ToEnumString(Enum enumValue)
        {
            if (m_value is string)
            {
                return string.Empty;
            }

            int value = unchecked((int)Convert.ToInt64(m_value, CultureInfo.InvariantCulture));
            return string.Format(CultureInfo.InvariantCulture, " ({0})", enumValue.GetValueString(value));
        }
    }
}
