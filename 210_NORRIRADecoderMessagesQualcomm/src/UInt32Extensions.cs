// Written: the narrowing conversions IeLteRlcUlPduSubpacket calls on the bit fields it reads (ToUInt16, ToByte on a
// uint); they stood nowhere. The fields are narrower than the target type, so the value is kept.
using System;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    internal static class UInt32Extensions
    {
        internal static UInt16 ToUInt16(this UInt32 value)
        {
            return Convert.ToUInt16(value);
        }

        internal static Byte ToByte(this UInt32 value)
        {
            return Convert.ToByte(value);
        }
    }
}
