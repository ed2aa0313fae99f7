// Written: the conversion QualcommHsupaEulUlConfigurationLogPacket calls on the bit fields it reads (value.As<byte>());
// it stood nowhere. The fields are no wider than the target type, so the value is kept.
using System;
using System.Globalization;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class ConvertibleExtensions
    {
        internal static T As<T>(this IConvertible value)
        {
            return (T)Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
        }
    }
}
