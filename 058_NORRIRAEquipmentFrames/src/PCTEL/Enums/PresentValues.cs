/*
 * A 16-bit flag set; for example, StandardDeviation | MaxValue gives 5, marking both as present.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable, Flags, CLSCompliant(false)]
    public enum PresentValues : ushort
    {
        MaxValue = 4,
        MinValue = 2,
        None = 0,
        StandardDeviation = 1
    }
}
