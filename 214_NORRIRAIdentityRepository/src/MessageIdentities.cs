namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Named message identities that frame code hands to its frames.
    /// </summary>
    public static partial class MessageIdentities
    {
        /// <summary>
        /// The on-device PTT call state report (036's PTT sessions switch on it).
        /// </summary>
        public const MessageIdentity OnDevicePttCallStateReport = MessageIdentity.OnDevicePttCallStateReport;

        /// <summary>
        /// The on-device PTT group call state report (5184).
        /// </summary>
        public const MessageIdentity OnDevicePttGroupCallStateReport = MessageIdentity.PttGroupCallStateReport;

        /// <summary>
        /// Quality measurement audio MOS result of the downlink (56832, as its decoder message is registered).
        /// </summary>
        public const MessageIdentity AudioMosDownlink = MessageIdentity.AudioMosDownlink;

        /// <summary>
        /// Quality measurement audio MOS result of the uplink (56833).
        /// </summary>
        public const MessageIdentity AudioMosUplink = MessageIdentity.AudioMosUplink;

        /// <summary>
        /// Quality measurement session started or stopped (56834).
        /// </summary>
        public const MessageIdentity SessionStatus = MessageIdentity.SessionStatus;

        /// <summary>
        /// Quality measurement periodic audio synchronization status (56835).
        /// </summary>
        public const MessageIdentity PeriodicSyncStatus = MessageIdentity.PeriodicSyncStatus;

        /// <summary>
        /// Quality measurement MT block (56836).
        /// </summary>
        public const MessageIdentity MtBlock = MessageIdentity.MtBlock;

        /// <summary>
        /// Quality measurement speech interruption of the downlink (56837).
        /// </summary>
        public const MessageIdentity SpeechInterruptionDownlink = MessageIdentity.SpeechInterruptionDownlink;

        /// <summary>
        /// Rendalor end status register response (ESR2), as its decoder message names it.
        /// </summary>
        public const MessageIdentity EndStatusRegisterResponse = MessageIdentity.RendalorEndStatusRegisterResponse;

        /// <summary>
        /// Rendalor unspecified BTS finger data request query (UOLFL?).
        /// </summary>
        public const MessageIdentity UDataRequestFingerQuery = MessageIdentity.RendalorUDataRequestFingerQuery;

        /// <summary>
        /// Rendalor unspecified BTS finger data request 2 query (UOLFL2?).
        /// </summary>
        public const MessageIdentity UDataRequestFinger2Query = MessageIdentity.RendalorUDataRequestFinger2Query;

        /// <summary>
        /// Rendalor unspecified BTS finger data request response (UOLFL).
        /// </summary>
        public const MessageIdentity UDataRequestFingerResponse = MessageIdentity.RendalorUDataRequestFingerResponse;

        /// <summary>
        /// Rendalor unspecified BTS finger data request 2 response (UOLFL2).
        /// </summary>
        public const MessageIdentity UDataRequestFinger2Response = MessageIdentity.RendalorUDataRequestFinger2Response;

        // The Melvovo notifications, as 113's messages name their identities.
        public const MessageIdentity MelvovoAvailablePlmn = MessageIdentity.MelvovoAvailablePlmn;
        public const MessageIdentity MelvovoAvailablePlmnList = MessageIdentity.MelvovoAvailablePlmnList;
        public const MessageIdentity MelvovoCellMeasReport = MessageIdentity.MelvovoCellMeasReport;
        public const MessageIdentity MelvovoEpsBearerEstablished = MessageIdentity.MelvovoEpsBearerEstablished;
        public const MessageIdentity MelvovoEpsBearerModified = MessageIdentity.MelvovoEpsBearerModified;
        public const MessageIdentity MelvovoEpsBearerReleased = MessageIdentity.MelvovoEpsBearerReleased;
        public const MessageIdentity MelvovoLchEntityParamsChanged = MessageIdentity.MelvovoLchEntityParamsChanged;
        public const MessageIdentity MelvovoPdcpEntityParamsChanged = MessageIdentity.MelvovoPdcpEntityParamsChanged;
        public const MessageIdentity MelvovoPdnEstablished = MessageIdentity.MelvovoPdnEstablished;
        public const MessageIdentity MelvovoPdnReleased = MessageIdentity.MelvovoPdnReleased;
        public const MessageIdentity MelvovoPlmnListUpdated = MessageIdentity.MelvovoPlmnListUpdated;
        public const MessageIdentity MelvovoRbParamsChanged = MessageIdentity.MelvovoRbParamsChanged;

        // HiSilicon messages, as some of 162's messages name their identities (039's formatters give the names).
        public const MessageIdentity HISILICON_EVT_RRC_CON_REL = MessageIdentity.HiSiliconRrcRrcConnectionRelease;
        public const MessageIdentity HS_DECODING_STATISTICS_IND = MessageIdentity.HiSiliconGuHsdpaDecodingStatisticsInd;
        public const MessageIdentity HS_GPRS_LLC_DATA_THROUGHPUT_UPLINK_REQUEST = MessageIdentity.HiSiliconGuGprsLlcDataThroughputUplinkRequest;
        public const MessageIdentity HISILICON_ULTDS_UEMEASINFO = MessageIdentity.HiSiliconUeTdsUeMeasInfo;
        public const MessageIdentity HISILICON_OM_EVT_T2_LRESELECTION_FAIL = MessageIdentity.HiSiliconTrrcOmEvtT2LReselectionFail;
        public const MessageIdentity HISILICON_LTE_UL_RANDOM_ACCESS_INFORMATION = MessageIdentity.HiSiliconLteUlRandomAccessInformation;

        /// <summary>
        /// GNSS a-priori position data report, a dependency of 342's position composer.
        /// </summary>
        public const MessageIdentity GnssAprioriPositionDataReport = MessageIdentity.GnssAprioriPositionDataReport;

        // 311 (refinement shared): the messages its composers receive under these names.
        public const MessageIdentity CmServiceRequest = MessageIdentity.GsmCmServiceRequestGo;
        public const MessageIdentity UmtsSetup = MessageIdentity.CcSetup;
        public const MessageIdentity UmtsDisconnect = MessageIdentity.ProtocolCcDisconnectMessage;
        public const MessageIdentity RrcConnectionRequest = MessageIdentity.L3RrcConnectionRequest;
        public const MessageIdentity EpsUeCapabilityInformation = MessageIdentity.EpsUeCapabilityInformation;
        public const MessageIdentity MessageData = MessageIdentity.MessageData;
        public const MessageIdentity CdmaScannedSpectrum = MessageIdentity.CdmaScannedSpectrum;

        // 363 (NMEA position refinement): the NMEA sentences its composers receive under these names (035's message classes).
        public const MessageIdentity GpsFixDataMessageType = MessageIdentity.NMEA_GGA;
        public const MessageIdentity GpsDopAndActiveSatellitesMessageType = MessageIdentity.NMEA_GSA;
        public const MessageIdentity RecommendedMinimumSpecificGpsDataTransitMessageType = MessageIdentity.NMEA_RMC;
        public const MessageIdentity GeographicPositionLatitudeLongitudeMessageType = MessageIdentity.GeographicPositionLatitudeLongitude;
        public const MessageIdentity TrackMadeGoodAndGroundSpeedMessageType = MessageIdentity.NMEA_TrackMadeGoodGroundspeed;

        // The names under which 064 Refinement's (MIVOTO) composers test 020's TVP messages: each is the identity of the
        // message class it names (the finger delay and NORRIRA path searcher reports by the numbers 020 registers them under).
        public const MessageIdentity SonyEricssonTvpFingerDelay = (MessageIdentity)20909;
        public const MessageIdentity SonyEricssonTvpGprsTbfRpt = MessageIdentity.TvpGprsTbfRpt;
        public const MessageIdentity SonyEricssonTvpPathSearcherNORRIRA = (MessageIdentity)20923;
        public const MessageIdentity SonyEricssonTvpPathSearcherTEMSA2 = MessageIdentity.TvpPathSearcherTEMSA2;
        public const MessageIdentity SonyEricssonTvpRrcMeasurementReport = MessageIdentity.TvpRrcMeasurementReport;
        public const MessageIdentity TvpCommandAck = MessageIdentity.TvpCommandAck;
        public const MessageIdentity TvpInternalCommonControlReportRsp = MessageIdentity.TvpInternalCommonControlReportRsp;
        public const MessageIdentity TvpMphChannelReport = MessageIdentity.TvpMphChannelReport;
    }
}
