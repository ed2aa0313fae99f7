using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.L3;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [Serializable]
    [MessageAttribute(MessageIdentity.None)]
    [ParentMessageAttribute(new byte[] { 0x04, 0x00, 0x00 }, typeof(NokiaV3Message))]
    public class NokiaV3WcdmaRrcMessage : NokiaV3Message
    {
        #region Internally Defined Types

        private class MessageTypeDirectionPair
        {
            public MessageTypeDirectionPair(Type messageType, MessageDirection direction)
            {
                MessageType = messageType;
                Direction = direction;
            }

            public Type MessageType { get; private set; }
            public MessageDirection Direction { get; private set; }
        }
        
        private enum RrcChannelType : ushort
        {
            BcchBch                              = 0x00, 
            BcchFach                             = 0x01,
            Pcch                                 = 0x02,
            CcchDl                               = 0x03,
            DcchDl                               = 0x04, 
            CcchUl                               = 0x05, 
            DcchUl                               = 0x06, 
            SystemInformationBlock5bis           = 0x24, 
            SystemInformationBlock15p5           = 0x23, 
            SystemInformationBlock15p4           = 0x22, 
            SystemInformationBlock15p3           = 0x21,
            SystemInformationBlock15p2           = 0x20, 
            SystemInformationBlock15p1           = 0x1F,
            SystemInformationBlock18             = 0x27,
            SystemInformationBlock17             = 0x26,
            SystemInformationBlock16             = 0x25, 
            SystemInformationBlock15             = 0x1E,
            SystemInformationBlock14             = 0x1D,
            SystemInformationBlock13             = 0x18, 
            SystemInformationBlock12             = 0x17,
            SystemInformationBlock11             = 0x16,
            SystemInformationBlock10             = 0x15,
            SystemInformationBlock13p4           = 0x1C,
            SystemInformationBlock13p3           = 0x1B,
            SystemInformationBlock13p2           = 0x1A,
            SystemInformationBlock13p1           = 0x19,
            SystemInformationBlockSchedulingBlock2 = 0x29,
            SystemInformationBlockSchedulingBlock1 = 0x28,
            MasterInformationBlock               = 0x0B,
            SystemInformationBlock9              = 0x14,
            SystemInformationBlock8              = 0x13,
            SystemInformationBlock7              = 0x12,
            SystemInformationBlock6              = 0x11,
            SystemInformationBlock5              = 0x10,
            SystemInformationBlock4              = 0x0F, 
            SystemInformationBlock3              = 0x0E,
            SystemInformationBlock2              = 0x0D,
            SystemInformationBlock1              = 0x0C
        }
        #endregion

        #region Fields

        private static readonly Dictionary<UInt16, MessageTypeDirectionPair> m_messageMap = new Dictionary<UInt16, MessageTypeDirectionPair>()
        {
            { (UInt16)RrcChannelType.BcchBch,         new MessageTypeDirectionPair(typeof(WcdmaRrcBcchBchDownlinkMessage), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.BcchFach,        new MessageTypeDirectionPair(typeof(WcdmaRrcBcchFachDownlinkMessage), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.Pcch,            new MessageTypeDirectionPair(typeof(WcdmaRrcPcchDownlinkMessage), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.CcchDl,          new MessageTypeDirectionPair(typeof(WcdmaRrcCcchDownlinkMessage), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.DcchDl,          new MessageTypeDirectionPair(typeof(WcdmaRrcDcchDownlinkMessage), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.CcchUl,          new MessageTypeDirectionPair(typeof(WcdmaRrcCcchUplinkMessage), MessageDirection.Uplink) },
            { (UInt16)RrcChannelType.DcchUl,          new MessageTypeDirectionPair(typeof(WcdmaRrcDcchUplinkMessage), MessageDirection.Uplink) },
            { (UInt16)RrcChannelType.SystemInformationBlock5bis, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock5Bis), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock15p5, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock15p5), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock15p4, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock15p4), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock15p3, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock15p3), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock15p2, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock15p2), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock15p1, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock15p1), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock18,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock18), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock17,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock17), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock16,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock16), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock15,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock15), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock14,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock14), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock13,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock13), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock12,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock12), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock11,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock11), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock10,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock10), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock13p4, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock13p4), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock13p3, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock13p3), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock13p2, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock13p2), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock13p1, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock13p1), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlockSchedulingBlock2, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlockSchedulingBlock2), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlockSchedulingBlock1, new MessageTypeDirectionPair(typeof(RrcSystemInformationBlockSchedulingBlock1), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.MasterInformationBlock,   new MessageTypeDirectionPair(typeof(RrcMasterInformationBlock), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock9,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock9), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock8,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock8), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock7,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock7), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock6,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock6), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock5,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock5), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock4,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock4), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock3,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock3), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock2,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock2), MessageDirection.Downlink) },
            { (UInt16)RrcChannelType.SystemInformationBlock1,   new MessageTypeDirectionPair(typeof(RrcSystemInformationBlock1), MessageDirection.Downlink) }
        };

        private UInt16 m_channelType;
        private UInt16 m_rrcMessageLength;

        #endregion

        #region Properties

        public UInt16 ChannelType
        {
            get { return m_channelType; }
            private set { m_channelType = value; }
        }

        public UInt16 RrcMessageLength
        {
            get { return m_rrcMessageLength; }
            private set { m_rrcMessageLength = value; }
        }

        #endregion

        #region Methods

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame, MessageIdentificationContext context)
        {
            DataFrame dataFrame = frame as DataFrame;
            if (null == cursor)
                throw new ArgumentException("Cannot identify and decode a Nokia V3 WCDMA RRC message without offset information for the start of the message.");

            UInt16 channelType = DataBitConverter.ToUInt16BigEndian(dataFrame.Data, cursor);
            cursor.BitPosition += 16;

            Message innerMessage = null;

            {
                MessageTypeDirectionPair msgTypeDirectionPair;
                if (m_messageMap.TryGetValue(channelType, out msgTypeDirectionPair))
                {
                    Layer3IdentificationContext newContext = new Layer3IdentificationContext(context, CreateMessage(MessageIdentity.None, frame));
                    newContext.Direction = msgTypeDirectionPair.Direction;
                    newContext.PayloadStart = cursor.BitPosition;

                    innerMessage = Layer3Message.IdentifyMessage(context.RelayedHierarchyManager, cursor, frame, newContext, msgTypeDirectionPair.MessageType);
                }

                if (null == innerMessage)
                    innerMessage = DecodedMessage.InternalCreateMessage(manager, frame, typeof(NokiaWcdmaRrcPeerMessage));
            }

            return innerMessage;
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame frame)
        {
            return new NokiaV3WcdmaRrcMessage(identity, frame);
        }

        protected internal override void DecodeMessage(DataFrame frame, NORRIRA.DataModel.Cursor cursor, Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            ChannelType = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            RrcMessageLength = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        #endregion

        #region Constructors

        protected NokiaV3WcdmaRrcMessage(MessageIdentity identity, Frame frame) : base(identity, frame) { return; }
        
        #endregion
    }

    #region Support for CDMA-WCDMA HO between OsC modules
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("WCDMA RRC Peer Message")]
    [MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.NokiaWcdmaRrcPeerMessage)]
    [ParentMessageAttribute(typeof(NokiaV3WcdmaRrcMessage))]
    public class NokiaWcdmaRrcPeerMessage : NokiaV3WcdmaRrcMessage
    {

        const UInt16 handoverToUTRANCommand = 46;
        public NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand OptionalhandoverToUtranCommand
        {
            get
            {
                return m_handoverToUtranCommand;
            }
            internal set
            {
                m_handoverToUtranCommand = value;
            }
        }
        NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand m_handoverToUtranCommand = null;

        const UInt16 ueRadioAccessInfo = 47;
        public NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo OptionalracInfo
        {
            get
            {
                return m_racInfo;
            }
            internal set
            {
                m_racInfo = value;
            }
        }
        NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo m_racInfo = null;

        const UInt16 interRATHandoverInfo = 48;
        public NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo OptionalhoInfo
        {
            get
            {
                return m_hoInfo;
            }
            internal set
            {
                m_hoInfo = value;
            }
        }
        NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo m_hoInfo = null;

        protected static new Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(NokiaWcdmaRrcPeerMessage));
        }

        protected static new Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaWcdmaRrcPeerMessage(identity, data);
        }

        protected NokiaWcdmaRrcPeerMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data) { return; }

        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            switch (ChannelType)
            {
                case handoverToUTRANCommand:
                    NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand handoverCommand = new NORRIRA.Decoder.Messages.L3.IeHandoverToUTRANCommand();
                    handoverCommand.Decode(frame, cursor, context);
                    OptionalhandoverToUtranCommand = handoverCommand;
                    break;
                case ueRadioAccessInfo:
                    NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo capabilityInfo = new NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapabilityInfo();
                    capabilityInfo.Decode(frame, cursor, context);
                    OptionalracInfo = capabilityInfo;
                    break;
                case interRATHandoverInfo:
                    NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo handoverInfo = new NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo();
                    handoverInfo.Decode(frame, cursor, context);
                    OptionalhoInfo = handoverInfo;
                    break;
            }
        }
    }
    #endregion
}
