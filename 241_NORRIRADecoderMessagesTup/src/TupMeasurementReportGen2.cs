namespace NORRIRA.Decoder.Messages.Tup
{
    using System;
    using System.ComponentModel;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.Tup;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [ParentMessageAttribute(315, typeof(TupMessage))]
    [MessageAttribute((MessageIdentity)32827)]
    [DisplayName("Survey Report")]
    [Serializable]
    public class TupMeasurementReportGen2 : TupMessage 
    {
        private IeTupMeasurementReportGen2_Idle idle;

        private IeTupMeasurementReportGen2_Dedicated dedicated;

        private IeTupMeasurementReportGen2_Packet packet;

        private IeTupMeasurementReportGen2_Packet_ILevel packetILevel;

        private IeTupMeasurementReportGen2_PacketExtended packetExt;

        private IeTupMeasurementReportGen2_Neighbor neighbor;

        private IeTupMeasurementReportGen2_WcdmaNeighbor wcdmaNeighbor;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TupMeasurementReportGen2));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TupMeasurementReportGen2(identity, data);
        }

        protected TupMeasurementReportGen2(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public IeTupMeasurementReportGen2_Idle Optionalidle
        {
            get
            {
                return idle;
            }

            internal set
            {
                idle = value;
            }
        }
        public IeTupMeasurementReportGen2_Dedicated Optionaldedicated
        {
            get
            {
                return dedicated;
            }

            internal set
            {
                dedicated = value;
            }
        }
        public IeTupMeasurementReportGen2_Packet Optionalpacket
        {
            get
            {
                return packet;
            }

            internal set
            {
                packet = value;
            }
        }
        public IeTupMeasurementReportGen2_Packet_ILevel Optionalpacket_ILevel
        {
            get
            {
                return packetILevel;
            }

            internal set
            {
                packetILevel = value;
            }
        }
        public IeTupMeasurementReportGen2_PacketExtended OptionalpacketExt
        {
            get
            {
                return packetExt;
            }

            internal set
            {
                packetExt = value;
            }
        }
        public IeTupMeasurementReportGen2_Neighbor Optionalneighbor
        {
            get
            {
                return neighbor;
            }

            internal set
            {
                neighbor = value;
            }
        }
        public IeTupMeasurementReportGen2_WcdmaNeighbor OptionalwcdmaNeighbor
        {
            get
            {
                return wcdmaNeighbor;
            }

            internal set
            {
                wcdmaNeighbor = value;
            }
        }
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            bool loopyLoopMarker_0 = false;
            while (!loopyLoopMarker_0)
            {
                if (Optionalidle == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u)) {
                    IeTupMeasurementReportGen2_Idle idleElement = new IeTupMeasurementReportGen2_Idle();
                    idleElement.Decode(frame, cursor, context);
                    Optionalidle = idleElement;
                }
                else if (Optionaldedicated == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u)) {
                    IeTupMeasurementReportGen2_Dedicated dedicatedElement = new IeTupMeasurementReportGen2_Dedicated();
                    dedicatedElement.Decode(frame, cursor, context);
                    Optionaldedicated = dedicatedElement;
                }
                else if (Optionalpacket == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u)) {
                    IeTupMeasurementReportGen2_Packet packetElement = new IeTupMeasurementReportGen2_Packet();
                    packetElement.Decode(frame, cursor, context);
                    Optionalpacket = packetElement;
                }
                else if (Optionalpacket_ILevel == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u)) {
                    IeTupMeasurementReportGen2_Packet_ILevel packetILevelElement = new IeTupMeasurementReportGen2_Packet_ILevel();
                    packetILevelElement.Decode(frame, cursor, context);
                    Optionalpacket_ILevel = packetILevelElement;
                }
                else if (OptionalpacketExt == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u)) {
                    IeTupMeasurementReportGen2_PacketExtended packetExtElement = new IeTupMeasurementReportGen2_PacketExtended();
                    packetExtElement.Decode(frame, cursor, context);
                    OptionalpacketExt = packetExtElement;
                }
                else if (Optionalneighbor == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u)) {
                    IeTupMeasurementReportGen2_Neighbor neighborElement = new IeTupMeasurementReportGen2_Neighbor();
                    neighborElement.Decode(frame, cursor, context);
                    Optionalneighbor = neighborElement;
                }
                else if (OptionalwcdmaNeighbor == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u)) {
                    IeTupMeasurementReportGen2_WcdmaNeighbor wcdmaNeighborElement = new IeTupMeasurementReportGen2_WcdmaNeighbor();
                    wcdmaNeighborElement.Decode(frame, cursor, context);
                    OptionalwcdmaNeighbor = wcdmaNeighborElement;
                }
                else {
                    loopyLoopMarker_0 = true;
                }
            }
        }
    }
}
