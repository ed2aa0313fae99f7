using System;
using System.Text;
using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Tup
{
    /******************************************************************/

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.TupChannelReport)]
    [ParentMessageAttribute(321, typeof(TupMessage))]
    [DisplayName(@"Channel Report")]
    public class TupChannelReport : TupMessage
    {
        #region Private Members
        private byte m_ucIEI;
        private TagNOSERVICE m_cTagNOSERVICE;
        private TagIDLE m_cTagIDLE;
        private TagDEDICATED m_cTagDEDICATED;
        private TagPACKET m_cTagPACKET;
        private TagPACKET_IDLE m_cTagPACKET_IDLE;
        #endregion
        #region Public Properties
        public byte IEI
        {
            get
            {
                return m_ucIEI;
            }
            internal set
            {
                m_ucIEI = value;
            }
        }
        [DisplayName("NOSERVICE")]
        public TagNOSERVICE OptionalNOSERVICE
        {
            get
            {
                return m_cTagNOSERVICE;
            }
            internal set
            {
                m_cTagNOSERVICE = value;
            }
        }
        [DisplayName("IDLE")]
        public TagIDLE OptionalIDLE
        {
            get
            {
                return m_cTagIDLE;
            }
            internal set
            {
                m_cTagIDLE = value;
            }
        }
        [DisplayName("DEDICATED")]
        public TagDEDICATED OptionalDEDICATED
        {
            get
            {
                return m_cTagDEDICATED;
            }
            internal set
            {
                m_cTagDEDICATED = value;
            }
        }
        [DisplayName("PACKET")]
        public TagPACKET OptionalPACKET
        {
            get
            {
                return m_cTagPACKET;
            }
            internal set
            {
                m_cTagPACKET = value;
            }
        }
        [DisplayName("PACKET_IDLE")]
        public TagPACKET_IDLE OptionalPACKET_IDLE
        {
            get
            {
                return m_cTagPACKET_IDLE;
            }
            internal set
            {
                m_cTagPACKET_IDLE = value;
            }
        }
        #endregion
        #region Class life time [create/destroy] methods...
        protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupChannelReport));
        }
        protected new static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupChannelReport(identity, data);
        }
        protected TupChannelReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region DecodedMessage overrides...
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IEI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

            switch (IEI)
            {
                case 1:
                    TagNOSERVICE cTagNOSERVIVE1 = new TagNOSERVICE();
                    cTagNOSERVIVE1.Decode(frame, cursor, context);
                    OptionalNOSERVICE = cTagNOSERVIVE1;
                    break;

                case 2:
                    TagIDLE cTagIdle = new TagIDLE();
                    cTagIdle.Decode(frame, cursor, context);
                    OptionalIDLE = cTagIdle;
                    break;

                case 3:
                    TagDEDICATED cTagDedicated = new TagDEDICATED();
                    cTagDedicated.Decode(frame, cursor, context);
                    OptionalDEDICATED = cTagDedicated;
                    break;

                case 4:
                    TagPACKET cTagPacket = new TagPACKET();
                    cTagPacket.Decode(frame, cursor, context);
                    OptionalPACKET = cTagPacket;
                    break;

                case 5:
                    TagPACKET_IDLE cTagPacketIdle = new TagPACKET_IDLE();
                    cTagPacketIdle.Decode(frame, cursor, context);
                    OptionalPACKET_IDLE = cTagPacketIdle;
                    break;

                default:
                    return;
            }
        }
        #endregion

        /******************************************************************/

        #region Tag class definition...
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNOSERVICE
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        /******************************************************************/
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagIDLE
        {
            #region Private Members
            private UInt16 m_ushBCCH_ARFCN;
            private IeTupBsic_7Bit m_cIeTupBsic;
            private byte m_ucServiceMode;
            private byte m_ucBandIndexPresent;
            private byte m_ucBandIndex;
            private byte m_ucReserved;
            #endregion
            #region Public Properties
            public UInt16 BCCH_ARFCN
            {
                get
                {
                    return m_ushBCCH_ARFCN;
                }
                internal set
                {
                    m_ushBCCH_ARFCN = value;
                }
            }
            public IeTupBsic_7Bit bsic
            {
                get
                {
                    return m_cIeTupBsic;
                }
                internal set
                {
                    m_cIeTupBsic = value;
                }
            }
            public byte ServiceMode
            {
                get
                {
                    return m_ucServiceMode;
                }
                internal set
                {
                    m_ucServiceMode = value;
                }
            }
            public byte BandIndexPresent
            {
                get
                {
                    return m_ucBandIndexPresent;
                }
                internal set
                {
                    m_ucBandIndexPresent = value;
                }
            }
            public byte BandIndex
            {
                get
                {
                    return m_ucBandIndex;
                }
                internal set
                {
                    m_ucBandIndex = value;
                }
            }
            public byte Reserved
            {
                get
                {
                    return m_ucReserved;
                }
                internal set
                {
                    m_ucReserved = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BCCH_ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                IeTupBsic_7Bit cIeTupBsic = new IeTupBsic_7Bit();
                cIeTupBsic.Decode(frame, cursor, context);
                bsic = cIeTupBsic;
                ServiceMode = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BandIndexPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BandIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            #endregion
        }
/******************************************************************/
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagDEDICATED
        {
            #region Private Members
            private UInt16 m_ushBCCH_ARFCN;
            private IeTupBsic_7Bit m_cIeTupBsic;
            private byte m_ucReserved1;
            private byte m_ucBandIndexPresent;
            private byte m_ucBandIndex;
            private byte m_ucReserved2;
            private IeChannelDescription2 m_cIeChannelDescription;
            private TagHOP_DED m_cTagHOP_DED;
            #endregion
            #region Tag class definition...
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagHOP_DED
            {
                #region Private Members
                private IeTupChannelReport_HopList m_cIeTupChannelReport_HopList;
                #endregion
                #region Public Properties
                public IeTupChannelReport_HopList dedHopList
                {
                    get
                    {
                        return m_cIeTupChannelReport_HopList;
                    }
                    internal set
                    {
                        m_cIeTupChannelReport_HopList = value;
                    }
                }
                #endregion
                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTupChannelReport_HopList cIeTupChannelReport_HopList = new IeTupChannelReport_HopList();
                    cIeTupChannelReport_HopList.Decode(frame, cursor, context);
                    dedHopList = cIeTupChannelReport_HopList;
                }
                #endregion

            }
            #endregion
            #region Public Members
            public UInt16 BCCH_ARFCN
            {
                get
                {
                    return m_ushBCCH_ARFCN;
                }
                internal set
                {
                    m_ushBCCH_ARFCN = value;
                }
            }
            public IeTupBsic_7Bit bsic
            {
                get
                {
                    return m_cIeTupBsic;
                }
                internal set
                {
                    m_cIeTupBsic = value;
                }
            }
            public byte Reserved1
            {
                get
                {
                    return m_ucReserved1;
                }
                internal set
                {
                    m_ucReserved1 = value;
                }
            }
            public byte BandIndexPresent
            {
                get
                {
                    return m_ucBandIndexPresent;
                }
                internal set
                {
                    m_ucBandIndexPresent = value;
                }
            }
            public byte BandIndex
            {
                get
                {
                    return m_ucBandIndex;
                }
                internal set
                {
                    m_ucBandIndex = value;
                }
            }
            public byte Reserved2
            {
                get
                {
                    return m_ucReserved2;
                }
                internal set
                {
                    m_ucReserved2 = value;
                }
            }
            public IeChannelDescription2 chanDesc2
            {
                get
                {
                    return m_cIeChannelDescription;
                }
                internal set
                {
                    m_cIeChannelDescription = value;
                }
            }
            public TagHOP_DED OptionalHOP_DED
            {
                get
                {
                    return m_cTagHOP_DED;
                }
                internal set
                {
                    m_cTagHOP_DED = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BCCH_ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                IeTupBsic_7Bit cIeTupBsic = new IeTupBsic_7Bit();
                cIeTupBsic.Decode(frame, cursor, context);
                bsic = cIeTupBsic;
                Reserved1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BandIndexPresent = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                BandIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Reserved2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);

                IeChannelDescription2 cIeChannelDescription = new IeChannelDescription2();
                cIeChannelDescription.Decode(frame, cursor, context);
                chanDesc2 = cIeChannelDescription;

                if (cursor.BitsLeft >= 16)
                {
                    TagHOP_DED cTagHOP_DED = new TagHOP_DED();
                    cTagHOP_DED.Decode(frame, cursor, context);
                    OptionalHOP_DED = cTagHOP_DED;
                }
            }
            #endregion
        }
/******************************************************************/
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPACKET
        {
            #region Private Members
            private UInt16 m_ushBCCH_ARFCN;
            private IeTupBsic_7Bit m_cIeTupBsic;
            private byte m_ucReserved1;
            private byte m_ucBandIndexP;
            private byte m_ucReserved2;
            private IePacketChannelDescription m_cIePacketChannelDescription;
            private IeTimeSlotInfo8Bit m_cIeTimeSlotInfoUL;
            private IeTimeSlotInfo8Bit m_cIeTimeSlotInfoDL;
            private TagHOP_PACKET m_cTagHOP_PACKET;
            #endregion
            #region Tag class definition...
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagHOP_PACKET
            {
                #region Private Members
                private IeTupChannelReport_HopList m_cIeTupChannelReport_HopList;
                #endregion
                #region Public Properties
                public IeTupChannelReport_HopList packetHopList
                {
                    get
                    {
                        return m_cIeTupChannelReport_HopList;
                    }
                    internal set
                    {
                        m_cIeTupChannelReport_HopList = value;
                    }
                }
                #endregion
                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTupChannelReport_HopList cIeTupChannelReport_HopList = new IeTupChannelReport_HopList();
                    cIeTupChannelReport_HopList.Decode(frame, cursor, context);
                    packetHopList = cIeTupChannelReport_HopList;
                }
                #endregion

            }
            #endregion
            #region Public Members
            public UInt16 BCCH_ARFCN
            {
                get
                {
                    return m_ushBCCH_ARFCN;
                }
                internal set
                {
                    m_ushBCCH_ARFCN = value;
                }
            }
            public IeTupBsic_7Bit bsic
            {
                get
                {
                    return m_cIeTupBsic;
                }
                internal set
                {
                    m_cIeTupBsic = value;
                }
            }
            public byte Reserved1
            {
                get
                {
                    return m_ucReserved1;
                }
                internal set
                {
                    m_ucReserved1 = value;
                }
            }
            public byte BandIndexP
            {
                get
                {
                    return m_ucBandIndexP;
                }
                internal set
                {
                    m_ucBandIndexP = value;
                }
            }
            public byte Reserved2
            {
                get
                {
                    return m_ucReserved2;
                }
                internal set
                {
                    m_ucReserved2 = value;
                }
            }
            public IePacketChannelDescription packetChanDesc
            {
                get
                {
                    return m_cIePacketChannelDescription;
                }
                internal set
                {
                    m_cIePacketChannelDescription = value;
                }
            }
            public IeTimeSlotInfo8Bit timeSlotsUL
            {
                get
                {
                    return m_cIeTimeSlotInfoUL;
                }
                internal set
                {
                    m_cIeTimeSlotInfoUL = value;
                }
            }
            public IeTimeSlotInfo8Bit timeSlotsDL
            {
                get
                {
                    return m_cIeTimeSlotInfoDL;
                }
                internal set
                {
                    m_cIeTimeSlotInfoDL = value;
                }
            }
            public TagHOP_PACKET OptionalHOP_PACKET
            {
                get
                {
                    return m_cTagHOP_PACKET;
                }
                internal set
                {
                    m_cTagHOP_PACKET = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BCCH_ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                IeTupBsic_7Bit cIeTupBsic = new IeTupBsic_7Bit();
                cIeTupBsic.Decode(frame, cursor, context);
                bsic = cIeTupBsic;
                Reserved1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                BandIndexP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Reserved2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                IePacketChannelDescription cIePacketChannelDescription = new IePacketChannelDescription();
                cIePacketChannelDescription.Decode(frame, cursor, context);
                packetChanDesc = cIePacketChannelDescription;
                IeTimeSlotInfo8Bit cTimeSlotsUL = new IeTimeSlotInfo8Bit();
                cTimeSlotsUL.Decode(frame, cursor, context);
                timeSlotsUL = cTimeSlotsUL;
                IeTimeSlotInfo8Bit cTimeSlotsDL = new IeTimeSlotInfo8Bit();
                cTimeSlotsDL.Decode(frame, cursor, context);
                timeSlotsDL = cTimeSlotsDL;

                if (cursor.BitsLeft >= 16)
                {
                    TagHOP_PACKET cTagHOP_PACKET = new TagHOP_PACKET();
                    cTagHOP_PACKET.Decode(frame, cursor, context);
                    OptionalHOP_PACKET = cTagHOP_PACKET;
                }
            }
            #endregion
        }
/******************************************************************/
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagPACKET_IDLE
        {
            #region Private Members
            private UInt16 m_ushBCCH_ARFCN;
            private IeTupBsic_7Bit m_cIeTupBsic;
            private byte m_ucBandIndexP;
            private byte m_ucPBCCHTimeslot;
            private byte m_ucReserved;
            private IePacketChannelDescription m_cIePacketChannelDescription;
            private TagHOP_PACKET_IDLE m_cTagHOP_PACKET_IDLE;
            #endregion
            #region Tag class definition...
            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagHOP_PACKET_IDLE
            {
                #region Private Members
                private IeTupChannelReport_HopList m_cIeTupChannelReport;
                #endregion
                #region Public Properties
                public IeTupChannelReport_HopList packetHopList
                {
                    get
                    {
                        return m_cIeTupChannelReport;
                    }
                    internal set
                    {
                        m_cIeTupChannelReport = value;
                    }
                }
                #endregion
                #region Methods
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeTupChannelReport_HopList cIeTupChannelReport = new IeTupChannelReport_HopList();
                    cIeTupChannelReport.Decode(frame, cursor, context);
                    packetHopList = cIeTupChannelReport;
                }
                #endregion

            }
            #endregion
            #region Public Properties
            public UInt16 BCCH_ARFCN
            {
                get
                {
                    return m_ushBCCH_ARFCN;
                }
                internal set
                {
                    m_ushBCCH_ARFCN = value;
                }
            }
            public IeTupBsic_7Bit bsic
            {
                get
                {
                    return m_cIeTupBsic;
                }
                internal set
                {
                    m_cIeTupBsic = value;
                }
            }
            public byte BandIndexP
            {
                get
                {
                    return m_ucBandIndexP;
                }
                internal set
                {
                    m_ucBandIndexP = value;
                }
            }
            public byte pbcchTimeslot
            {
                get
                {
                    return m_ucPBCCHTimeslot;
                }
                internal set
                {
                    m_ucPBCCHTimeslot = value;
                }
            }
            public byte Reserved
            {
                get
                {
                    return m_ucReserved;
                }
                internal set
                {
                    m_ucReserved = value;
                }
            }
            public IePacketChannelDescription packetChanDesc
            {
                get
                {
                    return m_cIePacketChannelDescription;
                }
                internal set
                {
                    m_cIePacketChannelDescription = value;
                }
            }
            public TagHOP_PACKET_IDLE OptionalHOP_PACKET_IDLE
            {
                get
                {
                    return m_cTagHOP_PACKET_IDLE;
                }
                internal set
                {
                    m_cTagHOP_PACKET_IDLE = value;
                }
            }
            #endregion
            #region Methods
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BCCH_ARFCN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                IeTupBsic_7Bit cIeTupBsic = new IeTupBsic_7Bit();
                cIeTupBsic.Decode(frame, cursor, context);
                bsic = cIeTupBsic;
                BandIndexP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                pbcchTimeslot = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                IePacketChannelDescription cIePacketChannelDescription = new IePacketChannelDescription();
                cIePacketChannelDescription.Decode(frame, cursor, context);
                packetChanDesc = cIePacketChannelDescription;

                if (cursor.BitsLeft >= 16)
                {
                    TagHOP_PACKET_IDLE cTagHOP_PACKET_IDLE = new TagHOP_PACKET_IDLE();
                    cTagHOP_PACKET_IDLE.Decode(frame, cursor, context);
                    OptionalHOP_PACKET_IDLE = cTagHOP_PACKET_IDLE;
                }
            }
            #endregion
        }
/******************************************************************/ 
        #endregion
    }
}
