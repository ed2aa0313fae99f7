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
    ///XSD Complex Type Definition name = SendAlertResponseFailureSignal.
    /// </summary>
    /// <createdby>EMPSL</createdby>
    /// <createdbyversion>2.0</createdbyversion>
    [Serializable()]
    [MessageAttribute((MessageIdentity)(34309))]
    [ParentMessageAttribute(
        new byte[] { (byte)17, (byte)3 },
        typeof(OnDevicePttMessage))]
    [DisplayName("PTT Send Alert Response Failure")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class OnDevicePttSendAlertResponseFailure : OnDevicePttMessage
    {
        #region Private Fields

        private uint m_errorCode;
        private PttFailureReason m_subCause;
        private ushort m_reasonLength;
        private IeAsciiString_NullTerminated m_optionalReason;

        #endregion
        #region Factory Methods
         new protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttSendAlertResponseFailure));
        }

         new protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new OnDevicePttSendAlertResponseFailure(identity, data);
        }
        #endregion

        /// <summary>
        ///Default constructor.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        protected OnDevicePttSendAlertResponseFailure(MessageIdentity identity, Frame data) : 
                base(identity, data)
        {

        }

        #region Public Properties

        /// <summary>
        ///XSD Simple Element definition name = ErrorCode.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public uint ErrorCode
        {
            get
            {
                return m_errorCode;
            }
            internal set
            {
                m_errorCode = value;
            }
        }

        /// <summary>
        ///XSD Simple Element definition name = SubCause.
        /// </summary>
        /// <createdby>EMPSL</createdby>
        /// <createdbyversion>2.0</createdbyversion>
        public PttFailureReason SubCause
        {
            get
            {
                return m_subCause;
            }
            internal set
            {
                m_subCause = value;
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
            m_errorCode = (uint)DataBitConverter.ToUInt32LittleEndian(
                        frame.Data, cursor);
            m_subCause = (PttFailureReason)(uint)DataBitConverter.ToUInt32LittleEndian(
                        frame.Data, cursor, 16);
            m_reasonLength = (ushort)DataBitConverter.ToUInt16LittleEndian(
                        frame.Data, cursor);
            if ((this.ReasonLength > 0))
            {
                IeAsciiString_NullTerminated optionalReason = new IeAsciiString_NullTerminated();
                optionalReason.Decode(frame, cursor, context);
                m_optionalReason = optionalReason;
            }
        }

        #endregion
    }
}
