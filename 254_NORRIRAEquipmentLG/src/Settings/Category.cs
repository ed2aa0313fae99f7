/*
 * Log categories numbered 0 to 4, in the same order as the LogMasks bits.
 */
namespace NORRIRA.Equipment.LG.Settings
{
    public enum Category
    {
        L1,
        PS,
        DebugCE,
        DebugCF,
        Common
    }
}
