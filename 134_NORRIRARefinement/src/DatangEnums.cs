namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The call control state enum the Datang CC state composer takes its release request value from
    /// (Shared.CallControlStateValue.R99_CC_RELEASE_REQ, "from the Shared enum"). It stood nowhere; written from that
    /// caller, internal here so that 311's own files keep naming 107's CallControlStateValue. The value is the 3GPP CC
    /// state U19 (release request), as 107's ReleaseRequest (guess).
    /// </summary>
    internal enum CallControlStateValue : byte
    {
        R99_CC_RELEASE_REQ = 19,
    }
}

namespace NORRIRA.Refinement.Datang
{
    /// <summary>
    /// The RAT indicator values the TD-SCDMA serving PCCPCH RSCP composer compares IeRatIndicate.Rat with. It stood nowhere
    /// for that file; its neighbours declare it privately (UTRAN_Mode 0, GSM_Mode 1), written from them.
    /// </summary>
    internal enum DatangRatIndicator : byte
    {
        UtranMode = 0,
        GsmMode = 1,
    }
}
