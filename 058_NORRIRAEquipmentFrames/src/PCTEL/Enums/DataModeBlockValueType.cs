/*
 * Tags the kind of value a data-mode block holds, as an unsigned 32-bit number.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable, CLSCompliant(false)]
    public enum DataModeBlockValueType : uint
    {
        Cch = 3,
        Float = 1,
        Integer = 2,
        L3Data = 4,
        /// <summary>
        /// None is zero, so an unset field reads as None.
        /// </summary>
        None = 0,
        Pch = 5
    }
}
