using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using System.Security;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Internal
{
    #region InternalWimaxMessage
    [Serializable]
    [ParentMessage((byte)InternalMessageType.Wimax, typeof(InternalMessage))]
    [Message(MessageIdentity.InternalWimaxMessage)]
    public class InternalWimaxMessage : InternalMessage
    {
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            
            if (cursor.IsNull())
                cursor = new Cursor<byte>(dataFrame.Length, false);
            
            Message message = DecodedMessage.InternalIdentifyMessage(manager, frame, cursor, typeof(InternalWimaxMessage), context, 0);
            if (message.IsNull())
                message = DecodedMessage.InternalCreateMessage(manager, dataFrame, typeof(InternalWimaxMessage));
            return message;
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new InternalWimaxMessage(identity, frame);
        }

        protected InternalWimaxMessage(MessageIdentity identity, Frame frame)
            : base(identity, frame)
        {
        }
    }
    #endregion
    #region WimaxInternalProtocolReport
    [Serializable]
    [Message(MessageIdentity.WimaxInternalProtocolReport)]
    [MessagePath("Debug;Internal")]
    [ParentMessage((byte)0, typeof(InternalWimaxMessage))]
    [DisplayName("Protocol Report (WIMAX)")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class WimaxInternalProtocolReport : InternalWimaxMessage
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCONNECT
        {
            private IeDummyIE mConnect;

            public IeDummyIE Connect
            {
                get
                {
                    return mConnect;
                }
                internal set
                {
                    mConnect = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE cConnect = new IeDummyIE();
                cConnect.Decode(frame, cursor, context);
                Connect = cConnect;
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDISCONNECT
        {
            private IeDummyIE mDisconnect;

            public IeDummyIE Disconnect
            {
                get
                {
                    return mDisconnect;
                }
                internal set
                {
                    mDisconnect = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeDummyIE cDisconnect = new IeDummyIE();
                cDisconnect.Decode(frame, cursor, context);
                Disconnect = cDisconnect;
            }
        }

        private byte mReportType;
        TagCONNECT mCONNECT;
        TagDISCONNECT mDISCONNECT;

        public override bool Internal { get { return true; } }

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(WimaxInternalProtocolReport));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new WimaxInternalProtocolReport(identity, data);
        }
        protected WimaxInternalProtocolReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }


        public byte ReportType
        {
            get { return mReportType; }
            internal set { mReportType = value; }
        }

        public TagCONNECT OptionalCONNECT
        {
            get { return mCONNECT; }
            internal set { mCONNECT = value; }
        }
        public TagDISCONNECT OptionalDISCONNECT
        {
            get { return mDISCONNECT; }
            internal set { mDISCONNECT = value; }
        }


        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ReportType = frame.Data.ToByteBigEndian(cursor);

            switch ((int)ReportType)
            {
                case 0:

                    TagCONNECT connect = new TagCONNECT();
                    connect.Decode(frame, cursor, context);
                    OptionalCONNECT = connect;
                    break;
                case 1:

                    TagDISCONNECT disconnect = new TagDISCONNECT();
                    disconnect.Decode(frame, cursor, context);
                    OptionalDISCONNECT = disconnect;
                    break;
                default:
                    break;
            }
        }
    }
    #endregion
    #region GenericInternalIdentificationContext
    public class GenericInternalIdentificationContext : MessageIdentificationContext
    {
        private MessageIdentificationContext m_originalContext;

        public GenericInternalIdentificationContext(MessageIdentificationContext msgIdContext, NORRIRA.DataModel.Message headerMessage)
        {
            m_originalContext = msgIdContext;
            
            RelayedHierarchyManager = m_originalContext.RelayedHierarchyManager;
            this.HeaderMessage = headerMessage;
        }

        public override NORRIRA.DataModel.MessageDirection Direction
        {
            get { return m_originalContext.Direction; }
            set { m_originalContext.Direction = value; }
        }

        public override int PayloadStart
        {
            get
            {
                return m_originalContext.PayloadStart;
            }

            set
            {
                m_originalContext.PayloadStart = value;
            }
        }

        private Message m_HeaderMessage;
        public Message HeaderMessage
        {
            get
            {
                return m_HeaderMessage;
            }
            private set
            {
                m_HeaderMessage = value;
            }
        }
    }
    #endregion
    #region InternalMessageIdentificationDecoder
    /// <summary>
    /// Decoder for Internal Messages.
    /// </summary>
    public class InternalMessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
    {
        protected override Type RootType
        {
            get { return typeof(InternalMessage); }
        }

        protected override void OnRegisterSupportedItems()
        {
            AddSupportedItem(ProducerIdentity.Wimax);
            AddSupportedItem(ProducerIdentity.Cdma);
            AddSupportedItem(ProducerIdentity.Mtu);
            
            AddSupportedItem(ProducerIdentity.December2012SP4Version681);
            AddSupportedItem(ProducerIdentity.September2013SP3Version719);
            AddSupportedItem(ProducerIdentity.March2014Version729);
            AddSupportedItem(ProducerIdentity.March2014Version730);
            AddSupportedItem(ProducerIdentity.Common);
            AddSupportedItem(ProducerIdentity.CommonRev2);
        }
    }
    #endregion
    #region Common Message Identity enums
    /// <summary>
    /// The message type identity used within the Logfile Format.
    /// </summary>
    internal enum InternalMessageType : int
    {
        /// <summary>
        /// Not a valid Internal message type.
        /// </summary>
        None = 0x00,

        Common = 0x01,

        Gsm = 0x02,

        Wcdma = 0x03,

        Wimax = 0x04,

        Cdma = 0x05,

        Mtu = 0x06,

        /// <summary>
        /// Used for follow UE. Extends the Generic Internal Message to accept the message header in the message itself.
        /// </summary>
        CdmaFollowUE = 0x07,

        // The generic internal messages' types that some reports name here (see InternalMessages).
        DeviceDisconnect = 0x02,
        HangUp = 0x06,
        ProtocolPerformance = 0x08,
        StatusProbeBegin = 0x0A,
        RouteStart = 0x0C,
        ProtocolCdmaFollowUeAnalyzeParameters = 0x10,
        ProtocolBandLockReport = 0x12,
    }
    #endregion

    #region GSM Message Identity enums
    /// <summary>
    /// The message type identity used within GSM.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum GsmReportType : int
    {
        /// <summary>
        /// CONNECT
        /// </summary>
        Connect = 0x00,

        /// <summary>
        /// DISCONNECT
        /// </summary>
        Disconnect = 0x01,

        /// <summary>
        /// ENABLE_HANDOVER
        /// </summary>
        EnableHandover = 0x02,

        /// <summary>
        /// FORCED_HANDOVER
        /// </summary>
        ForcedHandover = 0x03,

        /// <summary>
        /// LOCK_ARFCN
        /// </summary>
        LockArfcn = 0x05,

        /// <summary>
        /// SET_POWER_CLASS
        /// </summary>
        SetPowerClass = 0x07,

        /// <summary>
        /// CELL_BARRED
        /// </summary>
        CellBarred = 0x08,

        /// <summary>
        /// SERVING_CELL_LIST
        /// </summary>
        ServingCellList = 0x09,

        /// <summary>
        /// PREVENT_CELL_LIST
        /// </summary>
        PreventCellList = 0x0A,

        /// <summary>
        /// SET_IDLE_QUALITY
        /// </summary>
        SetIdleQuality = 0x0B,

        /// <summary>
        /// FORCED_BAND
        /// </summary>
        ForcedBand = 0x0C,

        /// <summary>
        /// BA_SCAN
        /// </summary>
        BaScan = 0x0D,

        /// <summary>
        /// BAND_AND_POWER_CLASS
        /// </summary>
        BandAndPowerClass = 0x0E,

        /// <summary>
        /// FORCED_MULTIBAND_REPORTING
        /// </summary>
        ForcedMultibandReporting = 0x0F,

        /// <summary>
        /// SCANNED_CHANNELS
        /// </summary>
        ScannedChannels = 0x10,

        /// <summary>
        /// TUP_INFO
        /// </summary>
        TupInfo = 0x11,

        /// <summary>
        /// TOO_FAST
        /// </summary>
        TooFast = 0x12,

        /// <summary>
        /// SET_CI
        /// </summary>
        SetCI = 0x13,

        /// <summary>
        /// SET_POWER_CLASS_TYPE2
        /// </summary>
        SetPowerClassType2 = 0x14,

        /// <summary>
        /// BAND_AND_POWER_CLASS_TYPE2
        /// </summary>
        BandAndPowerClassType2 = 0x15,

        /// <summary>
        /// UNIT_TYPE
        /// </summary>
        UnitType = 0x16,

        /// <summary>
        /// GPRS_MODIFIED
        /// </summary>
        GprsModified = 0x17,

        /// <summary>
        /// LOG_BANK
        /// </summary>
        LogBank = 0x18,

        /// <summary>
        /// EQUIPMENT_INFO
        /// </summary>
        EquipmentInfo = 0x19,

        /// <summary>
        /// NOKIA_LOGMASK
        /// </summary>
        NokiaLogmask = 0x1A,

        /// <summary>
        /// DECODER_STATUS
        /// </summary>
        DecoderStatus = 0x1B,

        /// <summary>
        /// KPI_START_REPORT
        /// </summary>
        KpiStartReport = 0x1C,

        /// <summary>
        /// KPI_END_REPORT
        /// </summary>
        KpiEndReport = 0x1D,

        /// <summary>
        /// KPI_REPORT
        /// </summary>
        KpiReport = 0x1E,

        /// <summary>
        /// HOME_PLMN_INFO
        /// </summary>
        HomePlmnInfo = 0x1F,

        /// <summary>
        /// TVP_UNIT_TYPE
        /// </summary>
        TvpUnitType = 0x20,

        /// <summary>
        /// EVENT_GENERATOR_STATUS
        /// </summary>
        EventGeneratorStatus = 0x21,

        /// <summary>
        /// FORCED_RAT
        /// </summary>
        ForcedRat = 0x22,

        /// <summary>
        /// FORCED_SECTOR
        /// </summary>
        ForcedSector = 0x23,

        /// <summary>
        /// NUMBER_DIALLED
        /// </summary>
        NumberDialled = 0x24,

        /// <summary>
        /// CALL_HANGUP
        /// </summary>
        CallHangup = 0x25,

        /// <summary>
        /// NSCAN_LIST
        /// </summary>
        NScanList = 0x26,

        /// <summary>
        /// SPEECH_CODEC_CTRL
        /// </summary>
        SpeechCodecCtrl = 0x27,

        /// <summary>
        /// ACCESS_CLASS_CTRL
        /// </summary>
        AccessClassCtrl = 0x28,

        /// <summary>
        /// LOCK_PLMN_CTRL
        /// </summary>
        LockPlmnCtrl = 0x29,

        /// <summary>
        /// PREFERRED_UMA_MODE
        /// </summary>
        PreferredUmaMode = 0x2A,

        /// <summary>
        /// MT_SETUP_TIME
        /// </summary>
        MtSetupTime = 0x2B,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        DialAttempt = 44,
    }

    /// <summary>
    /// Whether the unit is locked on a band.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum LockedOnBand : int
    {
        /// <summary>
        /// NO
        /// </summary>
        No = 0x00,

        /// <summary>
        /// YES
        /// </summary>
        Yes = 0x01,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        OnDesiredBand = 2,
        Locked = 3,
    }

    /// <summary>
    /// Whether the unit is locked on a RAT.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum LockedOnRat : int
    {
        /// <summary>
        /// NO
        /// </summary>
        No = 0x00,

        /// <summary>
        /// YES
        /// </summary>
        Yes = 0x01,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Locked = 2,
    }

    /// <summary>
    /// The technology the unit is locked on.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum LockedTechnology : int
    {
        /// <summary>
        /// UNDEFINED
        /// </summary>
        Undefined = 0x00,

        /// <summary>
        /// GSM
        /// </summary>
        Gsm = 0x01,

        /// <summary>
        /// WCDMA
        /// </summary>
        Wcdma = 0x02,

        /// <summary>
        /// LTE
        /// </summary>
        Lte = 0x03,
        // Names that 352 RefinementQualcomm uses (aliases of the member they name, else new numbers; guesses).
        Umts = 4,
        WcdmaSingleFrequencyLock = 5,
        LTE = Lte,
        WCDMA = Wcdma,
    }


    #endregion
    #region WCDMA Message Identity enums
    /// <summary>
    /// The message type identity used within WCDMA.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public enum WcdmaReportType : int
    {
        /// <summary>
        /// DTI_STATUS
        /// </summary>
        DtiStatus = 0x01,

        /// <summary>
        /// CONNECT
        /// </summary>
        Connect = 0x02,

        /// <summary>
        /// DISCONNECT
        /// </summary>
        Disconnect = 0x03,

        /// <summary>
        /// ACU_UNIT_TYPE
        /// </summary>
        AcuUnitType = 0x04,

        /// <summary>
        /// NUMBER_DIALLED
        /// </summary>
        NumberDialled = 0x05,

        /// <summary>
        /// CALL_HANGUP
        /// </summary>
        CallHangup = 0x06,

        /// <summary>
        /// DECODER_STATUS
        /// </summary>
        DecoderStatus = 0x07,

        /// <summary>
        /// LOCK_RAT
        /// </summary>
        LockRat = 0x08,

        /// <summary>
        /// LOCK_SECTOR
        /// </summary>
        LockSector = 0x09,

        /// <summary>
        /// UNLOCK_SECTOR
        /// </summary>
        UnlockSector = 0x0A,

        /// <summary>
        /// CELL_UNBARRED
        /// </summary>
        CellUnbarred = 0x0F,

        /// <summary>
        /// CELL_BARRED
        /// </summary>
        CellBarred = 0x10,

        /// <summary>
        /// TUP_INFO
        /// </summary>
        TupInfo = 0x11,

        /// <summary>
        /// BLER_TARGET
        /// </summary>
        BlerTarget = 0x12,

        /// <summary>
        /// EQUIPMENT_INFO
        /// </summary>
        EquipmentInfo = 0x19,

        /// <summary>
        /// TVP_UNIT_TYPE
        /// </summary>
        TvpUnitType = 0x20,

        /// <summary>
        /// EVENT_GENERATOR_STATUS
        /// </summary>
        EventGeneratorStatus = 0x21,

        /// <summary>
        /// PROBE_STATUS
        /// </summary>
        ProbeStatus = 0x2D,

        /// <summary>
        /// PHY_STATUS
        /// </summary>
        PhyStatus = 0x2E,

        /// <summary>
        /// MEASUREMENT_STATUS
        /// </summary>
        MeasurementStatus = 0x2F,

        /// <summary>
        /// SEQ_ERROR_DATA
        /// </summary>
        SeqErrorData = 0x30,

        /// <summary>
        /// SEQ_ANALYZE
        /// </summary>
        SeqAnalyze = 0x31,

        /// <summary>
        /// SW_TC_INFO
        /// </summary>
        SwTcInfo = 0x32,

        /// <summary>
        /// BUFFER_FULL
        /// </summary>
        BufferFull = 0x33,

        /// <summary>
        /// AT_Handler_Info
        /// </summary>
        AtHandlerInfo = 0x34,

        /// <summary>
        /// NV_READ_ITEM_REQUEST_COMMAND
        /// </summary>
        NvReadItemRequestCommand = 0x35,

        /// <summary>
        /// NV_READ_ITEM_RESPONSE_DATA
        /// </summary>
        NvReadItemResponseData = 0x36,

        /// <summary>
        /// NV_WRITE_ITEM_REQUEST_COMMAND
        /// </summary>
        NvWriteItemRequestCommand = 0x37,

        /// <summary>
        /// NV_WRITE_ITEM_RESPONSE_DATA
        /// </summary>
        NvWriteItemResponseData = 0x38,

        /// <summary>
        /// LICENSE_INFORMATION_REPORT
        /// </summary>
        LicenseInformationReport = 0x39,

        /// <summary>
        /// DISCONNECT_REPORTED_FROM_DEBUG_MUX
        /// </summary>
        DisconnectReceivedFromDebugmux = 0x40,

        /// <summary>
        /// NO_DATA_RECEIVED_WITHIN_TIMEOUT ,reported from DebugMux - extracted from it's debugmux file.
        /// </summary>
        NoDataReceivedWithinTimeout = 0x41,

        // The names the internal text decoder's report type table (170) gives the report types, from another version
        // of this list. INTERNAL_REPORT_n takes the number n that its name gives; the named reports take 0 to 10 in the
        // table's order (a guess).
        NO_REPORT = 0,
        PING_REPORT = 1,
        CONNECTED_REPORT = 2,
        LAYER3_DATA_REPORT = 3,
        AS_BER_REPORT = 4,
        CELL_REPORT = 5,
        AS_SP_RF_REPORT = 6,
        BLER_REPORT = 7,
        LAYER1_EVENT_REPORT = 8,
        QPCH_STATISTICS_REPORT = 9,
        HS_AS_RF_REPORT = 10,
        INTERNAL_REPORT_15 = 15,
        INTERNAL_REPORT_16 = 16,
        INTERNAL_REPORT_17 = 17,
        INTERNAL_REPORT_18 = 18,
        INTERNAL_REPORT_25 = 25,
        INTERNAL_REPORT_32 = 32,
        INTERNAL_REPORT_33 = 33,
        INTERNAL_REPORT_46 = 46,
        INTERNAL_REPORT_47 = 47,
        INTERNAL_REPORT_48 = 48,
        INTERNAL_REPORT_49 = 49,
        INTERNAL_REPORT_50 = 50,
        INTERNAL_REPORT_51 = 51,
        INTERNAL_REPORT_52 = 52,
        INTERNAL_REPORT_53 = 53,
        INTERNAL_REPORT_54 = 54,
        INTERNAL_REPORT_55 = 55,
        INTERNAL_REPORT_56 = 56,
        INTERNAL_REPORT_57 = 57,
        INTERNAL_REPORT_64 = 64,
        INTERNAL_REPORT_65 = 65,
        // Names that 311 RefinementShared uses (aliases of the member they name, else new numbers; guesses).
        DialAttempt = 66,
    }
    #endregion
}
