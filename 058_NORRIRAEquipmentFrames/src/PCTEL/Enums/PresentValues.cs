namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable, Flags, CLSCompliant(false)]
    public enum PresentValues : ushort
    {
        Max = 4,
        Min = 2,
        None = 0,
        StandardDeviation = 1
    }
}
