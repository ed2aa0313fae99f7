namespace NORRIRA.Business
{
    /// <summary>
    /// Values are explicit and sparse: numbers such as 5, 10, 17 and 21 are unused, so a new member
    /// needs an unused number, and renumbering an existing one changes the meaning of any stored
    /// integer. No member is zero, so a default-initialised field holds 0, which matches no named
    /// value; IdleMeasurement (1) is the "not set" value instead. FixedDurationServiceTests (110)
    /// is the highest named value below Unknown (255). EmergencyCallObsolete (11) and Wap (16) stay
    /// declared so their numbers keep decoding; per their docs the first is unused and the second
    /// is superseded by HttpFileTransfer (60).
    /// </summary>
    public enum MeasurementType
    {
        ///<summary>
        /// Measurement type used to indicate no measurement has been set.
        ///</summary>
        IdleMeasurement = 1,

        /// <summary>
        /// Measurement type used to indicate a Mobile Originated Voice Call.
        /// </summary>
        MobileOriginatedCall = 2,

        /// <summary>
        /// Measurement type used to indicate a Mobile Terminated Voice Call.
        /// </summary>
        MobileTerminatedCall = 3,

        /// <summary>
        /// Measurement type used to indicate that a stationary scan will be performed.
        /// </summary>
        FrequencyScan = 4,

        /// <summary>
        /// Measurement type used to indicate a Mobile Originated Circuit Switched Data Call.
        /// </summary>
        CsDataCall = 6,

        /// <summary>
        /// Measurement type used to indicate a Mobile Originated High Speed Circuit Switched Data Call.
        /// </summary>
        GsmHsCsData = 7,

        /// <summary>
        /// Measurement type used to indicate a Mobile Initiated Packet Switched Data Call.
        /// </summary>
        PacketSwitchedDataCall = 8,

        /// <summary>
        /// Measurement type used to indicate a 1xEV-DO or 1xRTT call.
        /// </summary>
        CdmaDataCall = 9,

        /// <summary>
        /// Not Used.
        /// </summary>
        EmergencyCallObsolete = 11,

        /// <summary>
        /// Measurement type used to indicate a Mobile Originated Video Telephony Call.
        /// </summary>
        MobileOriginatedVideoTelephonyCall = 12,

        /// <summary>
        /// Measurement type used to indicate a Mobile Terminated Video Telephony Call.
        /// </summary>
        MobileTerminatedVideoTelephonyCall = 13,

        /// <summary>
        /// Measurement type used to indicate the On-Net Ping Test.
        /// </summary>
        Ping = 14,

        /// <summary>
        /// Measurement type used to indicate the MMS Test.
        /// </summary>
        Mms = 15,

        /// <summary>
        /// Measurement type used to indicate the WAP Test.
        /// Note: WAP has been replaced by HttpFileTransfer (60). Any template requiring WAP should be migrated to HttpFileTransfer instead.
        /// </summary>
        Wap = 16,

        /// <summary>
        /// Measurement type used to indicate a Mobile to Mobile Call.
        /// </summary>
        MoVoiceMobileToMobile = 18,

        /// <summary>
        /// Measurement type used to indicate a UMTS Multi Rab Call.
        /// </summary>
        UmtsMultiRab = 19,
        ///<summary>
        /// Measurement type used to indicate a scanning (downsampled) measurement
        ///</summary>
        Scanning = 20,
        ///<summary>
        /// Measurement type used to indicate a PDP context activation test.
        /// </summary>
        PsMixedServicesPdpContextActivation = 22,
        ///<summary>
        /// Measurement type used to indicate a PDP context deactivation test.
        /// </summary>
        PsMixedServicesPdpContextDeactivation = 23,
        ///<summary>
        /// Measurement type used to indicate a PS Ping test.
        /// </summary>
        PsMixedServicesPing = 27,
        ///<summary>
        /// Measurement type used to indicate a PS FTP or HTTP test.
        /// </summary>
        PsMixedServicesFtpHttp = 28,
        ///<summary>
        /// Measurement type used to indicate a VoIP M2M (Idle) Call.
        /// </summary>
        VoiceCallM2MIdle = 31,
        ///<summary>
        /// Measurement type used to indicate a VoIP M2M (MO) Call.
        /// </summary>
        VoiceCallM2MMo = 32,
        ///<summary>
        /// Measurement type used to indicate a VoIP M2M (MT) Call.
        /// </summary>
        VoiceCallM2MMt = 33,
        ///<summary>
        /// Measurement type used to indicate the multi Rab mobile originated FTP downlink
        ///</summary>
        MultiRabMoFtpDl = 40,
        ///<summary>
        /// Measurement type used to indicate the multi Rab mobile originated FTP uplink
        ///</summary>
        MultiRabMoFtpUl = 41,
        ///<summary>
        /// Measurement type used to indicate the multi Rab mobile originated Http
        ///</summary>
        MultiRabMoHttp = 42,
        /// <summary>
        /// Measurement type used to indicate an emergency call (Gsm).
        /// </summary>
        EmergencyCall = 50,
        /// <summary>
        /// Measurement type used to indicate a Mobile Originated Emergency Call
        /// using HTTP (Gsm).
        /// </summary>
        EmergencyCallHttp = 51,
        ///<summary>
        /// Measurement type used to indicate an Http File Download session.
        ///</summary>
        HttpFileTransfer = 60,
        ///<summary>
        /// Measurement type used to indicate the Fixed Duration Service Tests (FDST).
        ///</summary>
        FixedDurationServiceTests = 110,
        ///<summary>
        /// The measurement is unknown.
        ///</summary>
        Unknown = 255
    }
}
