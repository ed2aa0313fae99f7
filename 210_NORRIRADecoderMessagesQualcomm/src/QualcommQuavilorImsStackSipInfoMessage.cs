namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// A QualcommQuavilorImsStackSipInfoMessage class constitute a model of a IMS_STACK_SIP_INFO message from Qualcomm. Sample: 0x1807 (0xFF)
    /// </summary>
    [MessageAttribute(MessageIdentity.QualcommQuavilorImsStackSipInfoMessage)]
    [ParentMessage(0xFF, typeof(QualcommQuavilorImsStackMessage))]
    [MessagePath("Mode Reports;Qualcomm;IMS")]
    [DisplayName("IMS Stack SIP Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class QualcommQuavilorImsStackSipInfoMessage: QualcommQuavilorImsStackMessage
    {
        #region Fields

        private ReadOnlyCollection<byte> m_payload;

        #endregion

        #region Public methods

        /// <summary>
        /// Method for identifying this message in a particular hierarchy.
        /// </summary>
        /// <param name="manager">A DecodedMessage RootHierarchyManager to use in case of
        /// references to other messages.</param>
        /// <param name="cursor">An object containing the current parsing information.</param>
        /// <param name="data">The DataFrame containing the bytes to parse.</param>
        /// <param name="context">A MessageIdentificationContext object that can be used to gather information
        /// about this message's position when identifying.</param>
        /// <returns>A DecodedMessage instance of this type or null if this message does not match.</returns>
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(QualcommQuavilorImsStackSipInfoMessage));
        }

        /// <summary>
        /// Method for instantiating this object using its' protected constructor. It is called from within the
        /// Decode methods in order to create an initial Message with identity and frame but w/o values.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The Frame that caused this message  to be created.</param>
        /// <returns>Instance of QualcommQuavilorImsStackSipInfoMessage.</returns>
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommQuavilorImsStackSipInfoMessage(identity, data);
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The QualcommQuavilorImsStackSipInfoMessage constructor needed when sub classes are present. This constructor should then be used when initializing.
        /// </summary>
        /// <param name="identity">The identity of the message.</param>
        /// <param name="data">The frame that caused this message.</param>
        protected QualcommQuavilorImsStackSipInfoMessage(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Property for accessing the message_direction information element.
        /// </summary>
        public SipInfoDirection MessageDirection { get; internal set; }

        /// <summary>
        /// Property for accessing the message_len information element.
        /// </summary>
        public ushort MessageLength { get; internal set; }

        /// <summary>
        /// Property for accessing the timestamp information element.
        /// </summary>
        public ulong Timestamp { get; internal set; }

        /// <summary>
        /// Property for accessing the payload information element.
        /// </summary>
        public ReadOnlyCollection<byte> Payload
        {
            get
            {
                if (m_payload == null)
                { 
                    m_payload = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_payload;
            }

            internal set
            {
                m_payload = value;
            }
        }
        #endregion

        #region Protected/Internal methods

        /// <summary>
        /// Method for decoding message from DataFrame.
        /// </summary>
        /// <param name="frame">DataFrame containing the message.</param>
        /// <param name="cursor">The Cursor used for decoding.</param>
        /// <param name="context">The DecoderContext Manager used for decoding.</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            int messageValue = (int)frame.Data.ToUInt32LittleEndian(cursor, 16);
            this.MessageDirection = (SipInfoDirection)messageValue;
            this.MessageLength = frame.Data.ToUInt16LittleEndian(cursor);
            cursor.Move(32);
            this.Timestamp = frame.Data.ToUInt64LittleEndian(cursor);
            List<byte> tempPayload = new List<byte>();
            while (cursor.BitsLeft > 0)
            {
                tempPayload.Add(frame.Data.ToByteBigEndian(cursor));
            }

            this.Payload = new ReadOnlyCollection<byte>(tempPayload);
        }

        #endregion
    }
}
