namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    using System;

    /// <summary>
    /// The measurement items a scan asks the PCTEL API for; the executers pass them as the option code whose bands a
    /// technology gets (written: it stood nowhere; the signal scan combines them, so they are flags; their numbers are
    /// a guess).
    /// </summary>
    [Flags]
    internal enum MeasurementItemIdentifier : uint
    {
        Rssi = 0x01,
        Rscp = 0x02,
        FrameError = 0x04,
        PcellRssi = 0x08,
        PcellRsrp = 0x10,
        PcellRsrq = 0x20
    }
}
