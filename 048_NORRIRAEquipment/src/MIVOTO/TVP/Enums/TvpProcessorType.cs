/*
 * Byte-backed processor kinds numbered 0 to 3, with UnknownProcessor as 3.
 */
namespace NORRIRA.Equipment.MIVOTO.TVP.Enums
{
    public enum TvpProcessorType : byte
    {
        Arm,
        Pentium,
        Lead3,
        UnknownProcessor
    }
}
