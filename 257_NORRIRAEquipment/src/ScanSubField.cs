namespace NORRIRA.Equipment.PCTEL.ApiDevices.PctelExecuters
{
    /// <summary>
    /// The operational mode and data mode the signal scan session gives the API's sync and reference signal
    /// requests (written: it stood nowhere; the session names it as Frame.Enhanced.ScanSubField). Guess: ResA is the
    /// reserved zero mode, DetectAll every sync signal data mode bit (time offset, P-SCH, S-SCH, SCH CINR).
    /// </summary>
    internal enum ScanSubField : uint
    {
        ResA = 0x00,
        DetectAll = 0x0F
    }
}
