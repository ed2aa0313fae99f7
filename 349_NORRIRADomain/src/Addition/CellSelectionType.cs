using System;

namespace NORRIRA.Domain.Addition
{
    /// <summary>
    /// Byte-sized flags: Allow | Prevent gives 0x03, and Off is the empty set.
    /// </summary>
    [Flags]
    public enum CellSelectionType : byte
    {
        Off = 0x00,
        Allow = 0x01,
        Prevent = 0x02
    }
}
