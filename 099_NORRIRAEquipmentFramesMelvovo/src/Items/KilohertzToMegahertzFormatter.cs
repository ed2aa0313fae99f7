/*
 * Formats a UInt32 value divided by 1000 as a text field with three decimals; values of any other
 * type add no field.
 */
using System;
using System.Globalization;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Equipment.Frames.Melvovo.Items
{
    internal class KilohertzToMegahertzFormatter : ICustomPropertyFormatter
    {
        public void Format(FormatData formatData, object value, string name)
        {
            if (value is UInt32)
            {
                UInt32 val = (UInt32)value;
                // For example, 1842500 becomes "1842.500", and the invariant culture keeps the dot
                // separator.
                string result = string.Format(CultureInfo.InvariantCulture, @"{0:F3}", val / 1000.0);
                formatData.AddField(name, result);
            }
        }
    }
}
