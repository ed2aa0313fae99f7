namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    /// <summary>
    /// This is a UMTS diagnostics response message. It returns Qualcomm HSDPA HS-SCCH Statistics
    /// log record.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(17159)]
    [ParentMessageAttribute(16903, typeof(QualcommWcdmaLogrecordMessage))]
    [System.ComponentModel.DisplayName("HSDPA HS-SCCH Statistics")]
    [System.Serializable]
    public partial class QualcommHsdpaHsScchStatisticsLogPacket : QualcommWcdmaLogrecordMessage
    {
        // Written: the constructor that CreateMessage calls; it stood nowhere.
        protected QualcommHsdpaHsScchStatisticsLogPacket(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
        {
        }

        private ushort m_numSubFrames;
        private ushort m_numScchDecodeAttempted;
        private ushort m_numScchValid;
        /// <summary>
        /// This method will return a complete message type from message identification
        /// </summary>
        /// <param name="manager">Identifies and manages the sub/super messages to any messages being created.</param>
        /// <param name="cursor">The cursor being used to decoding the messages.</param>
        /// <param name="data">The frame containing the messages to identify.</param>
        /// <param name="context">An utility to generate warnings and errors during message identification.
        /// (See <see cref="MessageIdentificationContext"/>)</param>
        /// <returns>A message object.</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaHsScchStatisticsLogPacket));
        }

        /// <summary>
        /// Protected Message Factory Method that takes the <see cref="MessageIdentity"/>
        /// and the binary <see cref="Frame"/> in order to return a concrete instantiated
        /// object of type <see cref="NORRIRA.DataModel.Message"/>
        /// </summary>
        /// <param name="identity">The message's identity</param>
        /// <param name="data">The binary data of the message</param>
        /// <returns>The decoded message object</returns>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new QualcommHsdpaHsScchStatisticsLogPacket(identity, data);
        }

        /// <summary>
        /// Number of subframes
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort NumSubFrames
        {
            get
            {
                return this.m_numSubFrames;
            }
            internal set
            {
                this.m_numSubFrames = value;
            }
        }
        /// <summary>
        /// Number of subframes where HS-SCCH decode was attempted
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort NumSCCHDecodeAttempted
        {
            get
            {
                return this.m_numScchDecodeAttempted;
            }
            internal set
            {
                this.m_numScchDecodeAttempted = value;
            }
        }
        /// <summary>
        /// Number of decodes attempted where HS-SCCH decode passed CRC
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public ushort NumSCCHValid
        {
            get
            {
                return this.m_numScchValid;
            }
            internal set
            {
                this.m_numScchValid = value;
            }
        }
        /// <summary>
        /// Decodes the message body of this message and all fields depending on it. This will only
        /// decode the message's specific data, such as its log packet id.
        /// </summary>
        /// <param name="frame">The frame object containing all the binary data of this message.</param>
        /// <param name="cursor">A cursor used specifically when decoding this message.</param>
        /// <param name="context">The context object to use when decoding this message. The
        /// context can be used to provide warnings and errors and alerts the decoder
        /// of this message of any important information outside this message
        /// itself that it might need, such as a log packet version. (See <see cref="DecoderContext"/>)</param>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.NumSubFrames = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumSCCHDecodeAttempted = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            this.NumSCCHValid = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
