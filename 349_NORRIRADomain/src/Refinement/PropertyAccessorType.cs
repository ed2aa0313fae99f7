using System;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Functional hints for the Consumer
    /// </summary>
    [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1714:FlagsEnumsShouldHavePluralNames")]
    [Flags]
    public enum PropertyAccessorType
    {
        /// <summary>
        /// Flags: Int32 and Double may combine with Default, e.g. 0x1 | 0x2 = 0x3.
        /// </summary>
        None = 0x0,
        Default = 0x1, //basic ordered data collection
        Int32 = 0x2, //for building histogram
        Double = 0x4,
        // No valid accessor type: PropertyAccessorAttribute refuses it.
        Invalid = -1,
    }
}
