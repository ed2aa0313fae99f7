namespace NORRIRA.Decoder.Messages.Cdma
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.IdentityRepository;
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using IdRepo = NORRIRA.IdentityRepository;

    /// <summary>
    /// Service Option Control Message for Reverse Traffic Channel
    /// </summary>
    [ParentMessage((byte)15, typeof(Layer3RtchMessage))]
    [Serializable, Message(MessageIdentity.RtchOptionControl)]
    [DisplayName("Service Option Control")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class RtchOptionControl : Layer3RtchMessage
    {
        /// <summary>
        /// Backing store for <see cref="CTL_REC_LEN_ARRAY" />
        /// </summary>
        private ReadOnlyCollection<byte> m_cTL_REC_LEN_ARRAY;

        // IDENTIFICATION
        protected static Message IdentifyMessage(
            HierarchyManager manager, 
            Cursor cursor, 
            Frame data, 
            MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(RtchOptionControl));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new RtchOptionControl(identity, data);
        }

        // CONSTRUCTORS
        protected RtchOptionControl(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        // PROPERTIES

        /// <summary>
        /// Gets or sets the Variable layer2Block
        /// </summary>
        public IeConditionalCdmaLayer2RtchHeader layer2Block { get; internal set; }

        /// <summary>
        /// Gets or sets the Variable CON_REF
        /// </summary>
        public byte CON_REF { get; internal set; }

        /// <summary>
        /// Gets or sets the Variable SERVICE_OPTION
        /// </summary>
        public IeServiceOptionNumber SERVICE_OPTION { get; internal set; }

        /// <summary>
        /// Gets or sets the Variable RESERVED
        /// </summary>
        public byte RESERVED { get; internal set; }

        /// <summary>
        /// Gets or sets the Variable CTL_REC_LEN
        /// </summary>
        public byte CTL_REC_LEN { get; internal set; }

        /// <summary>
        /// Gets the Variable CTL_REC_LEN_ARRAY
        /// </summary>
        public ReadOnlyCollection<byte> CTL_REC_LEN_ARRAY
        {
            get
            {
                if (m_cTL_REC_LEN_ARRAY == null)
                {
                    m_cTL_REC_LEN_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_cTL_REC_LEN_ARRAY;
            }

            internal set
            {
                m_cTL_REC_LEN_ARRAY = value;
            }
        }

        /// <summary>
        /// Gets or sets the Variable CRC
        /// </summary>
        public IeConditionalCrc16Bits CRC { get; internal set; }

        // DECODE 
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(16, cursor.BitsLeft, context));
            try
            {
                /*2*/IeConditionalCdmaLayer2RtchHeader header = new IeConditionalCdmaLayer2RtchHeader();
                header.Decode(frame, cursor, context);
                layer2Block = header;

                /*8*/CON_REF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                /*16*/IeServiceOptionNumber serviceOption = new IeServiceOptionNumber();
                serviceOption.Decode(frame, cursor, context);
                SERVICE_OPTION = serviceOption;

                /*7*/RESERVED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

                /*8*/CTL_REC_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

                int loopCounter = ((CTL_REC_LEN > 256) ? (256) : (CTL_REC_LEN));
                List<byte> cTL_REC_LEN_ARRAY = new List<byte>(loopCounter);
                for (int loopIter = 0; loopIter < 256 && loopIter < CTL_REC_LEN; loopIter++)
                {
                    /*8*/cTL_REC_LEN_ARRAY.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                }
                CTL_REC_LEN_ARRAY = new ReadOnlyCollection<byte>(cTL_REC_LEN_ARRAY);
            }
            finally
            {
                cursor.PopBitLimit();
            }

            IeConditionalCrc16Bits crc = new IeConditionalCrc16Bits();
            crc.Decode(frame, cursor, context);
            CRC = crc;
        }
    }
}
