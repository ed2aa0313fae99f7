namespace NORRIRA.Decoder.Messages.BraneNia
{
    using System.Diagnostics.CodeAnalysis;

    using System.ComponentModel;


    using System;

    using System.CodeDom.Compiler;




    using System.Xml.Serialization;

    using NORRIRA.DataModel;

    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    using NORRIRA.IdentityRepository;



    [Serializable]
    [MessageAttribute(MessageIdentity.BraneNia_TvpInternalSeqErrorReport)]
    [ParentMessageAttribute(9, typeof(TvpIoProtocolMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Internal Seq Error Report")]
    public class TvpInternalSeqErrorReport :
          TvpIoProtocolMessage
    {

        private ushort m_lastReceivedSeqNumber;
        private ushort m_receivedSeqNumber;
        private ushort m_receivedProbeId;


        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpInternalSeqErrorReport));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new TvpInternalSeqErrorReport(identity, data);
        }

        protected TvpInternalSeqErrorReport(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ushort LastReceivedSeqNumber
        {
            get
            {
                return this.m_lastReceivedSeqNumber;
            }
            internal set
            {
                this.m_lastReceivedSeqNumber = value;
            }
        }

        public ushort ReceivedSeqNumber
        {
            get
            {
                return this.m_receivedSeqNumber;
            }
            internal set
            {
                this.m_receivedSeqNumber = value;
            }
        }

        public ushort ReceivedProbeId
        {
            get
            {
                return this.m_receivedProbeId;
            }
            internal set
            {
                this.m_receivedProbeId = value;
            }
        }


        protected internal override void DecodeMessage(DataFrame frame,

        Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            LastReceivedSeqNumber = (DataBitConverter.ToUInt16BigEndian(frame.Data,

            cursor));
            ReceivedSeqNumber = (DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
            ReceivedProbeId = (DataBitConverter.ToUInt16BigEndian(frame.Data, cursor));
        }
    }
}
