/*
 * A byte-wide flag set in which Value1 to Value8 each own one bit, so they combine with bitwise
 * OR.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [CLSCompliant(false), Serializable, Flags]
    public enum OptionalValues : byte
    {
        None = 0,
        Value1 = 1,
        Value2 = 2,
        Value3 = 4,
        Value4 = 8,
        Value5 = 0x10,
        Value6 = 0x20,
        Value7 = 0x40,
        /// <summary>
        /// Value8 is the top bit, so all eight together make 0xFF.
        /// </summary>
        Value8 = 0x80
    }
}
