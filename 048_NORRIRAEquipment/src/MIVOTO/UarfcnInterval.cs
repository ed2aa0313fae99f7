/*
 * A serializable UARFCN range bounded by min and max, built on Range<UInt16>.
 */
namespace NORRIRA.Equipment.MIVOTO
{
    using System;
    using NORRIRA.Core;
    using NORRIRA.DataModel;

    [Serializable]
    [CLSCompliant(false)]
    public class UarfcnInterval : Range<UInt16>
    {
        public UarfcnInterval(UInt16 min, UInt16 max) : base(min, max) {}
    }
}
