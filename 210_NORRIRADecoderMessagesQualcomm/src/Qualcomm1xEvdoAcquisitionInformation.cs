namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable, DisplayName("EV-DO Acquisition Information"), MessageAttribute(MessageIdentity.NORRIRA_QUALCOMM_CDMA_1xEVDO_ACQUISITION_STATUS), ParentMessageAttribute(0x108D, typeof(QualcommCdmaLogrecordMessage))]
    public class Qualcomm1xEvdoAcquisitionInformation : QualcommCdmaLogrecordMessage
    {
        private IeQualcommCdmaChannelWithBand channel;
        private byte result;
        private byte acquisitionStage;
        private byte acquisitionMode;
        private ushort totalTimeNo1xTuneaway;
        private ushort totalTime1xTuneaway;
        private TagPILOT optionalPilot;
        private TagPILOT_FAILURE optionalPilotFailure;
        private TagFLL optionalFll;
        private TagFLL_FAILURE optionalFllFailure;
        private TagSLAM optionalSlam;
        private TagSLAM_FAILURE optionalSlamFailure;
        private byte rfWarmupTuneTime;
        private TagCOSET optionalCoset;
        private TagNO_COSET optionalNoCoset;
        private TagTIME_PN optionalTimePn;
        private TagNO_TIME_PN optionalNoTimePn;
        private TagFINGER_AGC optionalFingerAgc;
        private TagNO_FINGER_AGC optionalNoFingerAgc;
        private ushort attemptCount;
        private ushort attemptSuccessCount;
        private ushort attemptFailureCount;
        private uint totalTime;
        private uint totalFailureTime;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoAcquisitionInformation));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoAcquisitionInformation(identity, data);
        }

        protected Qualcomm1xEvdoAcquisitionInformation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeQualcommCdmaChannelWithBand Channel
        {
            get
            {
                return channel;
            }
            internal set
            {
                channel = value;
            }
        }

        public byte Result
        {
            get
            {
                return result;
            }
            internal set
            {
                result = value;
            }
        }

        public byte AcquisitionStage
        {
            get
            {
                return acquisitionStage;
            }
            internal set
            {
                acquisitionStage = value;
            }
        }

        public byte AcquisitionMode
        {
            get
            {
                return acquisitionMode;
            }
            internal set
            {
                acquisitionMode = value;
            }
        }

        public ushort TotalTime_No1xTuneaway
        {
            get
            {
                return totalTimeNo1xTuneaway;
            }
            internal set
            {
                totalTimeNo1xTuneaway = value;
            }
        }

        public ushort TotalTime_1xTuneaway
        {
            get
            {
                return totalTime1xTuneaway;
            }
            internal set
            {
                totalTime1xTuneaway = value;
            }
        }

        public TagPILOT OptionalPILOT
        {
            get
            {
                return optionalPilot;
            }
            internal set
            {
                optionalPilot = value;
            }
        }

        public TagPILOT_FAILURE OptionalPILOT_FAILURE
        {
            get
            {
                return optionalPilotFailure;
            }
            internal set
            {
                optionalPilotFailure = value;
            }
        }

        public TagFLL OptionalFLL
        {
            get
            {
                return optionalFll;
            }
            internal set
            {
                optionalFll = value;
            }
        }

        public TagFLL_FAILURE OptionalFLL_FAILURE
        {
            get
            {
                return optionalFllFailure;
            }
            internal set
            {
                optionalFllFailure = value;
            }
        }

        public TagSLAM OptionalSLAM
        {
            get
            {
                return optionalSlam;
            }
            internal set
            {
                optionalSlam = value;
            }
        }

        public TagSLAM_FAILURE OptionalSLAM_FAILURE
        {
            get
            {
                return optionalSlamFailure;
            }
            internal set
            {
                optionalSlamFailure = value;
            }
        }

        public byte RfWarmupTuneTime
        {
            get
            {
                return rfWarmupTuneTime;
            }
            internal set
            {
                rfWarmupTuneTime = value;
            }
        }

        public TagCOSET OptionalCOSET
        {
            get
            {
                return optionalCoset;
            }
            internal set
            {
                optionalCoset = value;
            }
        }

        public TagNO_COSET OptionalNO_COSET
        {
            get
            {
                return optionalNoCoset;
            }
            internal set
            {
                optionalNoCoset = value;
            }
        }

        public TagTIME_PN OptionalTIME_PN
        {
            get
            {
                return optionalTimePn;
            }
            internal set
            {
                optionalTimePn = value;
            }
        }

        public TagNO_TIME_PN OptionalNO_TIME_PN
        {
            get
            {
                return optionalNoTimePn;
            }
            internal set
            {
                optionalNoTimePn = value;
            }
        }

        public TagFINGER_AGC OptionalFINGER_AGC
        {
            get
            {
                return optionalFingerAgc;
            }
            internal set
            {
                optionalFingerAgc = value;
            }
        }

        public TagNO_FINGER_AGC OptionalNO_FINGER_AGC
        {
            get
            {
                return optionalNoFingerAgc;
            }
            internal set
            {
                optionalNoFingerAgc = value;
            }
        }

        public ushort AttemptCount
        {
            get
            {
                return attemptCount;
            }
            internal set
            {
                attemptCount = value;
            }
        }

        public ushort AttemptSuccessCount
        {
            get
            {
                return attemptSuccessCount;
            }
            internal set
            {
                attemptSuccessCount = value;
            }
        }

        public ushort AttemptFailureCount
        {
            get
            {
                return attemptFailureCount;
            }
            internal set
            {
                attemptFailureCount = value;
            }
        }

        public uint TotalTime
        {
            get
            {
                return totalTime;
            }
            internal set
            {
                totalTime = value;
            }
        }

        public uint TotalFailureTime
        {
            get
            {
                return totalFailureTime;
            }
            internal set
            {
                totalFailureTime = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            IeQualcommCdmaChannelWithBand ieQualcommCdmaChannelWithBand = new IeQualcommCdmaChannelWithBand();
            ieQualcommCdmaChannelWithBand.Decode(frame, cursor, context);
            Channel = ieQualcommCdmaChannelWithBand;
            Result = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            AcquisitionStage = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            AcquisitionMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            TotalTime_No1xTuneaway = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TotalTime_1xTuneaway = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (this.Result == 1 || this.Result == 2)
            {
                TagPILOT_FAILURE tagPILOT_FAILURE = new TagPILOT_FAILURE();
                tagPILOT_FAILURE.Decode(frame, cursor, context);
                OptionalPILOT_FAILURE = tagPILOT_FAILURE;
            }
            else
            {
                TagPILOT tagPILOT = new TagPILOT();
                tagPILOT.Decode(frame, cursor, context);
                OptionalPILOT = tagPILOT;
            }

            if (this.Result == 1 || this.Result == 2 || this.Result == 3)
            {
                TagFLL_FAILURE tagFLL_FAILURE = new TagFLL_FAILURE();
                tagFLL_FAILURE.Decode(frame, cursor, context);
                OptionalFLL_FAILURE = tagFLL_FAILURE;
            }
            else
            {
                TagFLL tagFLL = new TagFLL();
                tagFLL.Decode(frame, cursor, context);
                OptionalFLL = tagFLL;
            }

            if (this.Result == 1 || this.Result == 2 || this.Result == 3 || this.Result == 4)
            {
                TagSLAM_FAILURE tagSLAM_FAILURE = new TagSLAM_FAILURE();
                tagSLAM_FAILURE.Decode(frame, cursor, context);
                OptionalSLAM_FAILURE = tagSLAM_FAILURE;
            }
            else
            {
                TagSLAM tagSLAM = new TagSLAM();
                tagSLAM.Decode(frame, cursor, context);
                OptionalSLAM = tagSLAM;
            }

            RfWarmupTuneTime = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            if (this.Result == 1 || this.Result == 2)
            {
                TagNO_COSET tagNO_COSET = new TagNO_COSET();
                tagNO_COSET.Decode(frame, cursor, context);
                OptionalNO_COSET = tagNO_COSET;
            }
            else
            {
                TagCOSET tagCOSET = new TagCOSET();
                tagCOSET.Decode(frame, cursor, context);
                OptionalCOSET = tagCOSET;
            }

            if (this.Result == 0)
            {
                TagTIME_PN tagTIME_PN = new TagTIME_PN();
                tagTIME_PN.Decode(frame, cursor, context);
                OptionalTIME_PN = tagTIME_PN;
            }
            else
            {
                TagNO_TIME_PN tagNO_TIME_PN = new TagNO_TIME_PN();
                tagNO_TIME_PN.Decode(frame, cursor, context);
                OptionalNO_TIME_PN = tagNO_TIME_PN;
            }

            if (this.Result == 1 || this.Result == 2 || this.Result == 3 || this.Result == 4)
            {
                TagNO_FINGER_AGC tagNO_FINGER_AGC = new TagNO_FINGER_AGC();
                tagNO_FINGER_AGC.Decode(frame, cursor, context);
                OptionalNO_FINGER_AGC = tagNO_FINGER_AGC;
            }
            else
            {
                TagFINGER_AGC tagFINGER_AGC = new TagFINGER_AGC();
                tagFINGER_AGC.Decode(frame, cursor, context);
                OptionalFINGER_AGC = tagFINGER_AGC;
            }

            AttemptCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AttemptSuccessCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            AttemptFailureCount = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TotalTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalFailureTime = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagPILOT
        {
            private ushort pilotAcquisitionTime;

            public ushort PilotAcquisitionTime
            {
                get
                {
                    return pilotAcquisitionTime;
                }
                internal set
                {
                    pilotAcquisitionTime = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                PilotAcquisitionTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagPILOT_FAILURE
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagFLL
        {
            private ushort fllLockTime;

            public ushort FllLockTime
            {
                get
                {
                    return fllLockTime;
                }
                internal set
                {
                    fllLockTime = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                FllLockTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagFLL_FAILURE
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagSLAM
        {
            private ushort slamTime;

            public ushort SlamTime
            {
                get
                {
                    return slamTime;
                }
                internal set
                {
                    slamTime = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SlamTime = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagSLAM_FAILURE
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(16);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagCOSET
        {
            private byte coset;

            public byte Coset
            {
                get
                {
                    return coset;
                }
                internal set
                {
                    coset = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                Coset = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagNO_COSET
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(8);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagTIME_PN
        {
            private ulong systemTime;
            private ushort pnOffset;

            public ulong SystemTime
            {
                get
                {
                    return systemTime;
                }
                internal set
                {
                    systemTime = value;
                }
            }

            public ushort PNOffset
            {
                get
                {
                    return pnOffset;
                }
                internal set
                {
                    pnOffset = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                SystemTime = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 40);
                PNOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagNO_TIME_PN
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(56);
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagFINGER_AGC
        {
            private IeQualcommPowerValue_dB_x256 fingerRssi;
            private IeQualcommPowerValue_dBm_x256 rxAgc0;
            private IeQualcommPowerValue_dBm_x256 rxAgc1;

            public IeQualcommPowerValue_dB_x256 FingerRssi
            {
                get
                {
                    return fingerRssi;
                }
                internal set
                {
                    fingerRssi = value;
                }
            }

            public IeQualcommPowerValue_dBm_x256 RxAGC0
            {
                get
                {
                    return rxAgc0;
                }
                internal set
                {
                    rxAgc0 = value;
                }
            }

            public IeQualcommPowerValue_dBm_x256 RxAGC1
            {
                get
                {
                    return rxAgc1;
                }
                internal set
                {
                    rxAgc1 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeQualcommPowerValue_dB_x256 ieQualcommPowerValue_dB_x = new IeQualcommPowerValue_dB_x256();
                ieQualcommPowerValue_dB_x.Decode(frame, cursor, context);
                FingerRssi = ieQualcommPowerValue_dB_x;
                IeQualcommPowerValue_dBm_x256 ieQualcommPowerValue_dBm_x = new IeQualcommPowerValue_dBm_x256();
                ieQualcommPowerValue_dBm_x.Decode(frame, cursor, context);
                RxAGC0 = ieQualcommPowerValue_dBm_x;
                IeQualcommPowerValue_dBm_x256 ieQualcommPowerValue_dBm_x2 = new IeQualcommPowerValue_dBm_x256();
                ieQualcommPowerValue_dBm_x2.Decode(frame, cursor, context);
                RxAGC1 = ieQualcommPowerValue_dBm_x2;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
        public class TagNO_FINGER_AGC
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                cursor.Move(48);
            }
        }
    }
}
