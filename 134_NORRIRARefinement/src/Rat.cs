namespace rat
{
    /// <summary>
    /// The RAT value the Norvelio serving carrier RSSI composer compares IeRatIndicate.Rat with (rat.enums.scxi_Rat_TDSCDMA).
    /// It stood nowhere; written from that caller: the byte its Datang/Norvelio neighbours compare with for the UTRAN
    /// (TD-SCDMA) mode, 0.
    /// </summary>
    internal static class enums
    {
        internal const byte scxi_Rat_TDSCDMA = 0;
    }
}
