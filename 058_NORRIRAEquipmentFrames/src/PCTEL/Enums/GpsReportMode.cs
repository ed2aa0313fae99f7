/*
 * Numbers GPS report modes; Once is zero, so an unset field reads as Once.
 */
namespace NORRIRA.Equipment.Frames.PCTEL.Enums
{
    using System;

    [Serializable]
    public enum GpsReportMode
    {
        Auto = 1,
        Once = 0,
        Stop = 2
    }
}
