/*
 * Numbers scan run modes; Auto is zero, so an unset field reads as Auto.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable]
    public enum RunScanMode
    {
        Auto = 0,
        Immediate = 2,
        Manual = 1
    }
}
