namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.IdentityRepository;

    /// <summary>
    ///XSD Complex Type Definition name = InformCallState.
    /// </summary>
    /// <createdby>EMPSL</createdby>
    /// <createdbyversion>2.0</createdbyversion>
    [Serializable()]
    [MessageAttribute((MessageIdentity)(34544))]
    [ParentMessageAttribute(
        new byte[] { (byte)16, (byte)4 }, 
        typeof(OnDevicePttMessage))]
    [DisplayName("PTT Call State Report")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttCallStateReport : OnDevicePttMessage
    {
        #region Private Fields

        private PttCallEventType m_eventId;
        private long m_callId;
        private ushort m_reasonLength;
        private IeAsciiString_NullTerminated m_optionalReason;
        private ushort m_originatorLength;
        private IeAsciiString_NullTerminated m_optionalOriginator;

        #endregion
        #region Factory Methods
         new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttCallStateReport));
        }

         new protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttCallStateReport(identity, data);
        }
        #endregion

        /// <summary>
        ///Default constructor.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        protected OnDevicePttCallStateReport(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {

        }

        #region Public Properties

        /// <summary>
        ///XSD Simple Element definition name = EventId.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public PttCallEventType EventId
        {
            get
            {
                return m_eventId;
            }
            internal set
            {
                m_eventId = value;
            }
        }

        /// <summary>
        ///XSD Simple Element definition name = CallId.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public long CallId
        {
            get
            {
                return m_callId;
            }
            internal set
            {
                m_callId = value;
            }
        }

        /// <summary>
        ///XSD Simple Element definition name = ReasonLength.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public ushort ReasonLength
        {
            get
            {
                return m_reasonLength;
            }
            internal set
            {
                m_reasonLength = value;
            }
        }

        /// <summary>
        ///XSD Complex Element defintion name = OptionalReason.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public IeAsciiString_NullTerminated OptionalReason
        {
            get
            {
                return m_optionalReason;
            }
            internal set
            {
                m_optionalReason = value;
            }
        }

        /// <summary>
        ///XSD Simple Element definition name = OriginatorLength.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public ushort OriginatorLength
        {
            get
            {
                return m_originatorLength;
            }
            internal set
            {
                m_originatorLength = value;
            }
        }

        /// <summary>
        ///XSD Complex Element defintion name = OptionalOriginator.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public IeAsciiString_NullTerminated OptionalOriginator
        {
            get
            {
                return m_optionalOriginator;
            }
            internal set
            {
                m_optionalOriginator = value;
            }
        }

        #endregion

        #region Public Methods
        /// <summary>
        ///Decodes the message from a DataFrame
        /// </summary>
        /// <param name="frame">Reference DataFrame to read from</param>
        /// <param name="cursor">Cursor marking where in the DataFrame to start decoding from</param>
        /// <param name="context">Context within the use of the Decoder Engine methods are being invoked.</param>
        /// <exception cref="System.ArgumentNullException"> Thrown when the
        /// <paramref name="frame"/>, <paramref name="cursor"/>, or 
        /// <paramref name="context"/> parameters are null(Nothing in Visual Basic.Net).</exception>
        /// <exception cref="System.ArgumentException">Thrown when the beginning or ending 
        /// position of the specified <paramref name="cursor"/> is outside the range of
        /// available data.</exception>
        /// <remarks> This method collaborates with its counterparts to decode the
        /// message. These counterparts performs the actual decoding of the message
        /// and fields this message contains.</remarks>
        protected override internal void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            m_eventId = (PttCallEventType)(uint)DataBitConverter.ToUInt32BigEndian(
                        frame.Data, cursor, 8);
            m_callId = DataBitConverter.ToInt64LittleEndian(
                        frame.Data, cursor);
            m_reasonLength = (ushort)DataBitConverter.ToUInt16LittleEndian(
                        frame.Data, cursor);
            if ((this.ReasonLength > 0))
            {
                IeAsciiString_NullTerminated optionalReason = new IeAsciiString_NullTerminated();
                optionalReason.Decode(frame, cursor, context);
                m_optionalReason = optionalReason;
            }
            m_originatorLength = (ushort)DataBitConverter.ToUInt16LittleEndian(
                        frame.Data, cursor);
            if ((this.OriginatorLength > 0))
            {
                IeAsciiString_NullTerminated optionalOriginator = new IeAsciiString_NullTerminated();
                optionalOriginator.Decode(frame, cursor, context);
                m_optionalOriginator = optionalOriginator;
            }
        }

        #endregion
    }
}
