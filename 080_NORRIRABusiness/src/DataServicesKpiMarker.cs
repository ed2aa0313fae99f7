namespace NORRIRA.Business
{
    public enum DataServicesKpiMarker
    {
        /// <summary>
        /// None is zero, so a default value reads as no marker set.
        /// </summary>
        None = 0,
        FirstSyn = 1,
        FirstPacketWithContent = 2,
        FirstSynAck = 3,
        FirstAck = 4,
        FirstHttpGet = 5,
        FirstHttpPost = 6,
        FtpServiceCommand = 7,

        // The markers that the data-service equipment (345) sets, written from its callers (they stood nowhere); their
        // numbers follow on.
        FirstPacket = 8,
        FirstPacketReceived = 9,
        FirstIpPacketSent = 10,
        StartTransfer = 11
    }
}
