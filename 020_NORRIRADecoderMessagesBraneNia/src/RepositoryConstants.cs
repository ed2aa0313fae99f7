namespace NORRIRA.Decoder.Messages.BraneNia
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The identities of the GPS position reports, under the names their messages give them; they are the
    /// identities that 191's formatters of the same reports name.
    /// </summary>
    public static class RepositoryConstants
    {
        public const MessageIdentity TvpPosGpsGpsMeasurement = MessageIdentity.SonyEricsson_GPS_GPS_Measurement;
        public const MessageIdentity TvpPosGpsGpsVelocity = MessageIdentity.SonyEricsson_GPS_GPS_Velocity;
        public const MessageIdentity TvpPosGpsProcessState = MessageIdentity.SonyEricsson_GPS_GPS_Process_State;
        public const MessageIdentity TvpPosGpsGpsSatelliteData = MessageIdentity.SonyEricsson_GPS_GPS_Satellite_Data;
    }

    /// <summary>
    /// The identity of the internal common control report response, as its message names it.
    /// </summary>
    public static class SonyCalvalinMessage
    {
        public const MessageIdentity InternalCommonControlReportRspId = MessageIdentity.TvpInternalCommonControlReportRsp;
    }
}
