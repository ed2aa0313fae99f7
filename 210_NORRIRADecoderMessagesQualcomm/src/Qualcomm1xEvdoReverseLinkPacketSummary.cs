using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [DisplayName("EV-DO Reverse Link Packet Summary")]
    [Message(MessageIdentity.QUALCOMM_EVDO_REVERSE_LINK_PACKET_SUMMARY)]
    [ParentMessage(4192, typeof(QualcommCdmaLogrecordMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class Qualcomm1xEvdoReverseLinkPacketSummary : QualcommCdmaLogrecordMessage
    {
        private byte reverseRateLimit;
        private byte currentRate;
        private byte combinedBusyBit;
        private uint randomVariable;
        private uint transitionProbability;
        private byte paMax;
        private byte conditionRri;
        private byte actualRri;
        private byte numPadBytes;

        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(Qualcomm1xEvdoReverseLinkPacketSummary));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new Qualcomm1xEvdoReverseLinkPacketSummary(identity, data);
        }

        protected Qualcomm1xEvdoReverseLinkPacketSummary(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public byte ReverseRateLimit
        {
            get
            {
                return reverseRateLimit;
            }
            internal set
            {
                reverseRateLimit = value;
            }
        }

        public byte CurrentRate
        {
            get
            {
                return currentRate;
            }
            internal set
            {
                currentRate = value;
            }
        }

        public byte CombinedBusyBit
        {
            get
            {
                return combinedBusyBit;
            }
            internal set
            {
                combinedBusyBit = value;
            }
        }

        public uint RandomVariable
        {
            get
            {
                return randomVariable;
            }
            internal set
            {
                randomVariable = value;
            }
        }

        public uint TransitionProbability
        {
            get
            {
                return transitionProbability;
            }
            internal set
            {
                transitionProbability = value;
            }
        }

        public byte PA_Max
        {
            get
            {
                return paMax;
            }
            internal set
            {
                paMax = value;
            }
        }

        public byte ConditionRRI
        {
            get
            {
                return conditionRri;
            }
            internal set
            {
                conditionRri = value;
            }
        }

        public byte ActualRRI
        {
            get
            {
                return actualRri;
            }
            internal set
            {
                actualRri = value;
            }
        }

        public byte NumPadBytes
        {
            get
            {
                return numPadBytes;
            }
            internal set
            {
                numPadBytes = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ReverseRateLimit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CurrentRate = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            CombinedBusyBit = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            RandomVariable = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TransitionProbability = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            PA_Max = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ConditionRRI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            ActualRRI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            NumPadBytes = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
