namespace NORRIRA.Decoder.Messages.BraneNia
{
    /// <summary>
    /// The probe ids (the payload ids of the TVP header) under which <see cref="TvpMessage"/> finds its children.
    /// The numbers are the phone's probe ids as 048's TvpProbeId names them (GatGaLlMessage, GatUdpData, GatTcpData,
    /// GsmPacketChannelReq, GsmRrCellReport, the id TvpMessage remaps the old cell report 0x16a to, and
    /// GsmRrRatscchMessage).
    /// </summary>
    public enum TvpMessages : ushort
    {
        GsmPacketChannelRequest = 0xc3,
        TP_Norrira_SE_L3_RR_Cell_Report = 0x1d9,
        GatLl = 0x31a,
        GatUdpData = 0x322,
        GatTcpData = 0x323,
        TP_GSM_RR_RATSCCH_MSG = 0x4a3,
    }
}
