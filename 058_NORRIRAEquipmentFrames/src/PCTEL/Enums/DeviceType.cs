/*
 * Numbers the device kinds; Unknown is zero, so an unset value reads as Unknown.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable]
    public enum DeviceType
    {
        EX = 2,
        IBFlex = 10,
        LX = 1,
        MX = 3,
        MXSimulator = 0xfde8,
        Unknown = 0
    }
}
