namespace NORRIRA.IdentityRepository.ProductMessageIdentity
{
    /// <summary>
    /// The probe ids under which four layer-1 reports stand below TvpL1Message (which finds its children by the
    /// payload id of the TVP header). The numbers are the phone's probe ids as 048's TvpProbeId names them
    /// (WcdmaAfcFrequency, WcdmaHsScchData, WcdmaL1TpcInfoNorrira, WcdmaPathSearcherNorrira); a guess from the
    /// reports' names, as these names stand nowhere else.
    /// </summary>
    public enum Qualcomm_ProprietaryProductMessageIdentity : ushort
    {
        Qualcomm_AfcFrequency_VERNo = 0x2be,
        Qualcomm_DataObjectProtocolVERNo = 780,
        Qualcomm_TxPowerControlNORRIRA_VERNo = 0x375,
        Qualcomm_PathSearcherNORRIRA_VERNo = 0x379,
    }
}
