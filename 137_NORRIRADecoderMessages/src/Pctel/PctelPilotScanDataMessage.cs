namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.IdentityRepository;
    using System.ComponentModel;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.PilotScanDataMessage)]
    [DisplayName("Pilot Scan Data Message")]
    [ParentMessage(new ushort[] {0x1206, 0x0000}, typeof(PctelMessage))]
    [Serializable]
    public class PctelPilotScanDataMessage : PctelMessage
    {
        private ushort status;
        private TagCORRECT optionalCORRECT;
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelPilotScanDataMessage));
        }
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PctelPilotScanDataMessage(identity, data);
        }
        protected PctelPilotScanDataMessage(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public ushort Status
        {
            get
            {
                return this.status;
            }

            internal set
            {
                this.status = value;
            }
        }

        public TagCORRECT OptionalCORRECT
        {
            get
            {
                return this.optionalCORRECT;
            }

            internal set
            {
                this.optionalCORRECT = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if ((Status == 0) || ((Status > 127) && (Status < 256)))
            {
                TagCORRECT theOptionalCORRECT = new TagCORRECT();
                theOptionalCORRECT.Decode(frame, cursor, context);
                this.OptionalCORRECT = theOptionalCORRECT;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagCORRECT
        {
            private byte loopCount;
            private byte reserved1;
            private ushort scanNumber;
            private PctelBandCodes bandUsed;
            private PctelProtocolCodes protocolScanned;
            private IeDataMode dataModeField;
            private ushort channel;
            private byte channelStyle;
            private byte timeOffset;
            private TagEVDO_SCAN optionalEVDO_SCAN;
            private TagNOT_EVDO_SCAN optionalNOT_EVDO_SCAN;
            private byte timingMode;
            private IePctelChipWindowSize chipWindowSizeField;
            private short pN_Threshold_x100;
            private short io_x100;
            private ushort nofDataBlocksReturned;
            private ushort dataBlockLength;
            private IeDtiPilotScanDataArray optionalScanData;
            public byte LoopCount
            {
                get
                {
                    return this.loopCount;
                }

                internal set
                {
                    this.loopCount = value;
                }
            }

            public byte Reserved1
            {
                get
                {
                    return this.reserved1;
                }

                internal set
                {
                    this.reserved1 = value;
                }
            }

            public ushort ScanNumber
            {
                get
                {
                    return this.scanNumber;
                }

                internal set
                {
                    this.scanNumber = value;
                }
            }

            public PctelBandCodes BandUsed
            {
                get
                {
                    return this.bandUsed;
                }

                internal set
                {
                    this.bandUsed = value;
                }
            }

            public PctelProtocolCodes ProtocolScanned
            {
                get
                {
                    return this.protocolScanned;
                }

                internal set
                {
                    this.protocolScanned = value;
                }
            }

            public IeDataMode dataMode
            {
                get
                {
                    return this.dataModeField;
                }

                internal set
                {
                    this.dataModeField = value;
                }
            }

            public ushort Channel
            {
                get
                {
                    return this.channel;
                }

                internal set
                {
                    this.channel = value;
                }
            }

            public byte ChannelStyle
            {
                get
                {
                    return this.channelStyle;
                }

                internal set
                {
                    this.channelStyle = value;
                }
            }

            public byte TimeOffset
            {
                get
                {
                    return this.timeOffset;
                }

                internal set
                {
                    this.timeOffset = value;
                }
            }

            public TagEVDO_SCAN OptionalEVDO_SCAN
            {
                get
                {
                    return this.optionalEVDO_SCAN;
                }

                internal set
                {
                    this.optionalEVDO_SCAN = value;
                }
            }

            public TagNOT_EVDO_SCAN OptionalNOT_EVDO_SCAN
            {
                get
                {
                    return this.optionalNOT_EVDO_SCAN;
                }

                internal set
                {
                    this.optionalNOT_EVDO_SCAN = value;
                }
            }

            public byte TimingMode
            {
                get
                {
                    return this.timingMode;
                }

                internal set
                {
                    this.timingMode = value;
                }
            }

            public IePctelChipWindowSize chipWindowSize
            {
                get
                {
                    return this.chipWindowSizeField;
                }

                internal set
                {
                    this.chipWindowSizeField = value;
                }
            }

            public short PN_Threshold_x100
            {
                get
                {
                    return this.pN_Threshold_x100;
                }

                internal set
                {
                    this.pN_Threshold_x100 = (short)((int)value);
                }
            }

            public short Io_x100
            {
                get
                {
                    return this.io_x100;
                }

                internal set
                {
                    this.io_x100 = (short)((int)value);
                }
            }

            public ushort NofDataBlocksReturned
            {
                get
                {
                    return this.nofDataBlocksReturned;
                }

                internal set
                {
                    this.nofDataBlocksReturned = value;
                }
            }

            public ushort DataBlockLength
            {
                get
                {
                    return this.dataBlockLength;
                }

                internal set
                {
                    this.dataBlockLength = value;
                }
            }

            public IeDtiPilotScanDataArray OptionalScanData
            {
                get
                {
                    return this.optionalScanData;
                }

                internal set
                {
                    this.optionalScanData = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.Reserved1 = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.BandUsed = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                this.ProtocolScanned = (PctelProtocolCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
                IeDataMode thedataMode = new IeDataMode();
                thedataMode.Decode(frame, cursor, context, this.ProtocolScanned);
                this.dataMode = thedataMode;
                this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                this.ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                this.TimeOffset = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (this.ProtocolScanned == PctelProtocolCodes.Is856Evdo)
                {
                    TagEVDO_SCAN theOptionalEVDO_SCAN = new TagEVDO_SCAN();
                    theOptionalEVDO_SCAN.Decode(frame, cursor, context);
                    this.OptionalEVDO_SCAN = theOptionalEVDO_SCAN;
                }
                else
                {
                    TagNOT_EVDO_SCAN theOptionalNOT_EVDO_SCAN = new TagNOT_EVDO_SCAN();
                    theOptionalNOT_EVDO_SCAN.Decode(frame, cursor, context);
                    this.OptionalNOT_EVDO_SCAN = theOptionalNOT_EVDO_SCAN;
                }
                this.TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
                if (this.TimingMode > 2)
                {
                    context.AddRangeFaultWarning("Dataset Error: Timing Mode not valid.", this.TimingMode, "Raw Message Data", cursor.BitPosition - 8, cursor.BitPosition - 1);
                }
                IePctelChipWindowSize thechipWindowSize = new IePctelChipWindowSize();
                thechipWindowSize.Decode(frame, cursor, context, this.ProtocolScanned);
                this.chipWindowSize = thechipWindowSize;
                this.PN_Threshold_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Io_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.NofDataBlocksReturned = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.NofDataBlocksReturned > 512)
                {
                    context.AddRangeFaultWarning("Dataset Error: OTA value and Dataset value different. Number of Data reported", (object)this.NofDataBlocksReturned, "Valid Data is 512 samples per word length", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                this.DataBlockLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                if (this.DataBlockLength <= 16)
                {
                    IeDtiPilotScanDataArray theOptionalScanData = new IeDtiPilotScanDataArray();
                    theOptionalScanData.Decode(frame, cursor, context, this.NofDataBlocksReturned, this.dataMode.rawDataMode, this.ProtocolScanned);
                    this.OptionalScanData = theOptionalScanData;
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagEVDO_SCAN
            {
                private byte correlationTaps_EVDO;
                public byte CorrelationTaps_EVDO
                {
                    get
                    {
                        return this.correlationTaps_EVDO;
                    }

                    internal set
                    {
                        this.correlationTaps_EVDO = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.CorrelationTaps_EVDO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNOT_EVDO_SCAN
            {
                private byte timeOffsetMode;
                private byte prioMode;
                private byte hSMode;
                private byte correlationTaps;
                public byte TimeOffsetMode
                {
                    get
                    {
                        return this.timeOffsetMode;
                    }

                    internal set
                    {
                        this.timeOffsetMode = value;
                    }
                }

                public byte PrioMode
                {
                    get
                    {
                        return this.prioMode;
                    }

                    internal set
                    {
                        this.prioMode = value;
                    }
                }

                public byte HSMode
                {
                    get
                    {
                        return this.hSMode;
                    }

                    internal set
                    {
                        this.hSMode = value;
                    }
                }

                public byte CorrelationTaps
                {
                    get
                    {
                        return this.correlationTaps;
                    }

                    internal set
                    {
                        this.correlationTaps = value;
                    }
                }
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    cursor.Move(2);
                    this.TimeOffsetMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.PrioMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.HSMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.CorrelationTaps = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                }
            }
        }
    }
}
