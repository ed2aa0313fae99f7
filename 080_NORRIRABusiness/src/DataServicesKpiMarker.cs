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
        FtpServiceCommand = 7
    }
}
