namespace NORRIRA.Equipment.Qualcomm.MobileStationModemInterface.NetworkAccessService
{
    /// <summary>
    /// Unsigned 32-bit. CsOnly is 0, the default for an unset value.
    /// </summary>
    enum PsActionVersion2 : uint
    {
        CsOnly = 0x00000000,
        PsOnly = 0x00000001,
        CsPs = 0x00000002,
        Attach = 0x00000003,
        Detach = 0x00000004,
        // Written from 029's callers (they stood nowhere); the values are guesses.
        AutomaticWithPreferredPacketMode = 0x00000005,
        LimitedServicesAutomatic = 0x00000006
    }
}
